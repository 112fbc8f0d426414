/*
 * Protobuf message pairing a repeated list of db_character_event_shop_special entries at tag 1
 * with a required is_refresh flag at tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCEventShopSpecial_0x46")]
	public class SCEventShopSpecial_0x46 : IExtensible
	{
		private readonly List<db_character_event_shop_special> _shops = new List<db_character_event_shop_special>();
		[ProtoMember(1, Name=@"shops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_event_shop_special> shops
		{
			get { return _shops; }
		}
	
		private bool _is_refresh;
		/// <summary>
		/// Required, so false is written explicitly rather than left off. A bool goes on the wire
		/// as a varint 0 or 1.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"is_refresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_refresh
		{
			get { return _is_refresh; }
			set { _is_refresh = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
