/*
 * Carries one dispatch record as a protobuf-net message with an id, a signed type code, a dispatch
 * id and a start value, all optional varints. The nested TYPE enum names the codes 1 to 5. The
 * type field is declared as int, so it carries raw numbers, and converting to or from TYPE is left
 * to the caller.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_dispatch")]
	public class db_character_dispatch : ProtoBuf.IExtensible
	{
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _type = default(int);
		/// <summary>
		/// Zero is this field's default and matches no TYPE member, so a record whose type was
		/// never set reads back as 0 rather than IDLE.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
			/// <summary>
			/// Because the field above is a plain int, a value outside 1 to 5 is stored and
			/// serialized without any check against this enum.
			/// </summary>
			[ProtoBuf.ProtoContract(Name=@"TYPE")]
			public enum TYPE
			{
					
				[ProtoBuf.ProtoEnum(Name=@"IDLE", Value=1)]
				IDLE = 1,
					
				[ProtoBuf.ProtoEnum(Name=@"QUEST", Value=2)]
				QUEST = 2,
					
				[ProtoBuf.ProtoEnum(Name=@"ACTIVITY", Value=3)]
				ACTIVITY = 3,
					
				[ProtoBuf.ProtoEnum(Name=@"STRATEGY", Value=4)]
				STRATEGY = 4,
					
				[ProtoBuf.ProtoEnum(Name=@"TYPE_NUMBER", Value=5)]
				TYPE_NUMBER = 5
			}
			
		private uint _iddispatch = default(uint);
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iddispatch", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint iddispatch
		{
			get { return _iddispatch; }
			set { _iddispatch = value; }
		}
		private uint _start_time = default(uint);
		/// <summary>
		/// An unset start_time is not written and reads back as 0. This class does no validation of
		/// the value.
		/// </summary>
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
