/*
 * Protobuf message carrying a repeated list of db_character_city records at tag 1, each one a
 * nested message. Unknown fields on this message are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerCity_0x37")]
	public class SCPlayerCity_0x37 : IExtensible
	{
		private readonly List<db_character_city> _citys = new List<db_character_city>();
		[ProtoMember(1, Name=@"citys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<db_character_city> citys
		{
			get { return _citys; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
