/*
 * Server-to-client protobuf-net reply for a fund reward claim. It holds a required result, a
 * repeated list of unsigned level values, and optional Treasures rewards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFundBonus_0x193")]
	public partial class SCFundBonus_0x193 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Declared before result but carries tag 2. Each element is read as a separate tag 2
		/// varint and appended, so duplicates and their order are kept.
		/// </summary>
		private readonly System.Collections.Generic.List<uint> _level = new System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(2, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<uint> level
		{
			get { return _level; }
		}
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Null when tag 3 is absent, so check before reading rewards.
		/// </summary>
		private Treasures _bonuses;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Treasures bonuses
		{
			get { return _bonuses; }
			set { _bonuses = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
