/*
 * Protobuf message whose only field is a required uint result at tag 1. Because the field is
 * required, a result of 0 is still written rather than omitted.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCDebugReloadTemplate_0x81")]
	public class SCDebugReloadTemplate_0x81 : IExtensible
	{
		private uint _result;
		[ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
