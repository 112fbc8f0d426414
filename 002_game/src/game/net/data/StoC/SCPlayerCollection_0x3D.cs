/*
 * Protobuf message with a single repeated field of db_character_collection records at tag 1. If
 * several messages are merged into one instance, the deserializer appends to this list rather than
 * replacing it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerCollection_0x3D")]
	public class SCPlayerCollection_0x3D : IExtensible
	{
		private readonly List<db_character_collection> _collections = new List<db_character_collection>();
		[ProtoMember(1, Name=@"collections", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_collection> collections
		{
			get { return _collections; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
