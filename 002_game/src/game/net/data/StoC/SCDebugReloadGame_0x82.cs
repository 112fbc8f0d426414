/*
 * Protobuf message with a single required uint result under tag 1. It is encoded as a plain varint
 * and written even when it is 0.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCDebugReloadGame_0x82")]
	public class SCDebugReloadGame_0x82 : IExtensible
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
