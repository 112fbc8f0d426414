/*
 * Server-to-client protobuf-net message for a charge-activity reward. It holds a required result
 * code and two required identifiers under tags 1 to 3, plus an optional Treasures payload under
 * tag 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCChargeActivityBonus_0x191")]
	public partial class SCChargeActivityBonus_0x191 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Required members are written on every serialization, so a result of 0 still appears on
		/// the wire instead of being skipped like an optional zero.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		private uint _idcharge_activity;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idcharge_activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idcharge_activity
		{
			get { return _idcharge_activity; }
			set { _idcharge_activity = value; }
		}
		
		private uint _idcharge_activity_item;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"idcharge_activity_item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idcharge_activity_item
		{
			get { return _idcharge_activity_item; }
			set { _idcharge_activity_item = value; }
		}
		
		/// <summary>
		/// Optional reference: while null, tag 4 is left off the wire, and a message without it
		/// deserializes with bonuses still null.
		/// </summary>
		private Treasures _bonuses;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Treasures bonuses
		{
			get { return _bonuses; }
			set { _bonuses = value; }
		}
		
		/// <summary>
		/// Stores fields whose tags this class doesn't declare, so unknown data survives a read and
		/// rewrite; GetExtensionObject creates it only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
