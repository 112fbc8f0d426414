/*
 * A field-less protobuf message; any fields received are held in the extension object rather than
 * dropped.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCAppReview_0x45")]
	public class SCAppReview_0x45 : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
