/*
 * Protobuf message with a single repeated list of db_character_team records at tag 1. The list has
 * no setter and is never null, so decoding fills the preset instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerTeam_0x39")]
	public class SCPlayerTeam_0x39 : IExtensible
	{
		private readonly List<db_character_team> _teams = new List<db_character_team>();
		[ProtoMember(1, Name=@"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_team> teams
		{
			get { return _teams; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
