/*
 * Protobuf message holding only a repeated list of db_character_buy records at tag 1. An empty
 * list puts nothing on the wire, and decoding appends into the preset list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerBuy_0x3C")]
	public class SCPlayerBuy_0x3C : IExtensible
	{
		private readonly List<db_character_buy> _buys = new List<db_character_buy>();
		[ProtoMember(1, Name=@"buys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_buy> buys
		{
			get { return _buys; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
