/*
 * Server-to-client protobuf-net reply to a shop purchase. It holds a required result, shop id,
 * item id and Consume, followed by an optional single Treasure reward.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCShopItemBuy_0x196")]
	public partial class SCShopItemBuy_0x196 : global::ProtoBuf.IExtensible
	{
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// idshop and id are required uints, so both are always written, even as 0.
		/// </summary>
		private uint _idshop;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idshop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idshop
		{
			get { return _idshop; }
			set { _idshop = value; }
		}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// Required nested Consume encoded as a length-prefixed sub-message under tag 4. The duel
		/// challenge messages use the same type.
		/// </summary>
		private Consume _consume;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Consume consume
		{
			get { return _consume; }
			set { _consume = value; }
		}
		
		/// <summary>
		/// Optional single reward that stays null when tag 5 is absent, so the receiver must check
		/// before reading it.
		/// </summary>
		private Treasure _bonus;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
		public Treasure bonus
		{
			get { return _bonus; }
			set { _bonus = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
