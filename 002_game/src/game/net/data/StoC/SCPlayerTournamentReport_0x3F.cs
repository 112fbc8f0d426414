/*
 * Protobuf message wrapping one required db_character_tournament_report sub-message at tag 1. The
 * outer class adds only the extension object that keeps unknown fields.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerTournamentReport_0x3F")]
	public class SCPlayerTournamentReport_0x3F : IExtensible
	{
		private db_character_tournament_report _report;
		[ProtoMember(1, IsRequired = true, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public db_character_tournament_report report
		{
			get { return _report; }
			set { _report = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
