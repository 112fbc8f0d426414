/*
 * Protobuf message that carries only a repeated list of db_character_gem records at tag 1. The
 * list is readonly and getter-only, so decoding adds entries to the instance built with the
 * object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerGem_0x49")]
	public class SCPlayerGem_0x49 : IExtensible
	{
		private readonly List<db_character_gem> _gems = new List<db_character_gem>();
		[ProtoMember(1, Name=@"gems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_gem> gems
		{
			get { return _gems; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
