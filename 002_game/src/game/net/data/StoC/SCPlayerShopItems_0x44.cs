/*
 * Protobuf message carrying a repeated list of db_character_shop_item records at tag 1. The list
 * is readonly and starts empty, and decoding appends each received item to it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerShopItems_0x44")]
	public class SCPlayerShopItems_0x44 : IExtensible
	{
		private readonly List<db_character_shop_item> _items = new List<db_character_shop_item>();
		[ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_shop_item> items
		{
			get { return _items; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
