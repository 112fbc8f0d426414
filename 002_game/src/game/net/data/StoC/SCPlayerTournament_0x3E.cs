/*
 * Protobuf message holding one required db_character_tournament sub-message at tag 1, written as a
 * nested length-delimited block. Unknown fields are kept in the extension object.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerTournament_0x3E")]
	public class SCPlayerTournament_0x3E : IExtensible
	{
		private db_character_tournament _tournament;
		[ProtoMember(1, IsRequired = true, Name=@"tournament", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public db_character_tournament tournament
		{
			get { return _tournament; }
			set { _tournament = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
