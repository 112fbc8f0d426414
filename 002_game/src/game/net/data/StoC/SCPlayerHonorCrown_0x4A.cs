/*
 * Protobuf message with one repeated field of db_character_honor_crown records at tag 1. The list
 * always exists, so an absent tag simply leaves it empty rather than null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerHonorCrown_0x4A")]
	public class SCPlayerHonorCrown_0x4A : IExtensible
	{
		private readonly List<db_character_honor_crown> _honor_crowns = new List<db_character_honor_crown>();
		[ProtoMember(1, Name=@"honor_crowns", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_honor_crown> honor_crowns
		{
			get { return _honor_crowns; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
