/*
 * Carries one collection entry as a protobuf-net message: an unsigned id at tag 1 and a finished
 * flag at tag 2, which is written as a varint 0 or 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_collection")]
	public class db_character_collection : ProtoBuf.IExtensible
	{
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private bool _finished = default(bool);
		/// <summary>
		/// Because false equals the declared default, an unfinished entry writes no bytes for this
		/// field, and a reader cannot tell false from a field that was never sent.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finished", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool finished
		{
			get { return _finished; }
			set { _finished = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
