/*
 * Carries one city entry as a protobuf-net message of two unsigned varints at tags 1 and 2. A
 * field that holds zero, its declared default, is not written, and a reader that finds it absent
 * keeps the initializer's zero.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_city")]
	public class db_character_city : ProtoBuf.IExtensible
	{
		private uint _idcity = default(uint);
		/// <summary>
		/// The tag number, not the property name, identifies this field on the wire, so renumbering
		/// it breaks reading of data already written.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcity", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idcity
		{
			get { return _idcity; }
			set { _idcity = value; }
		}
		private uint _status = default(uint);
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint status
		{
			get { return _status; }
			set { _status = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
