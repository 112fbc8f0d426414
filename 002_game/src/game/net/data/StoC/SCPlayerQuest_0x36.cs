/*
 * Protobuf message holding a repeated list of db_character_quest records at tag 1. The list is
 * created with the object and filled in place by the deserializer, never replaced.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerQuest_0x36")]
	public class SCPlayerQuest_0x36 : IExtensible
	{
		private readonly List<db_character_quest> _quests = new List<db_character_quest>();
		[ProtoMember(1, Name=@"quests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_quest> quests
		{
			get { return _quests; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
