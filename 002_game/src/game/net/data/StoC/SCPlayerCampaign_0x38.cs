/*
 * Protobuf message with one repeated field, campaigns at tag 1, holding db_character_campaign
 * records. The readonly list has no setter, so callers and the deserializer add to the same
 * instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerCampaign_0x38")]
	public class SCPlayerCampaign_0x38 : IExtensible
	{
		private readonly List<db_character_campaign> _campaigns = new List<db_character_campaign>();
		[ProtoMember(1, Name=@"campaigns", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_campaign> campaigns
		{
			get { return _campaigns; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
