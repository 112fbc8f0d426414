/*
 * Protobuf message carrying a repeated list of db_character_card records under tag 1. The list is
 * created up front and filled in place on decode, so it is never null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCDebugCardAll_0x85")]
	public class SCDebugCardAll_0x85 : IExtensible
	{
		private readonly List<db_character_card> _cards = new List<db_character_card>();
		[ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_card> cards
		{
			get { return _cards; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
