/*
 * Protobuf message holding one required uint idshop at tag 1. It is encoded as a varint and
 * written even when it is 0.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCPlayerRefreshShop_0x43")]
	public class SCPlayerRefreshShop_0x43 : IExtensible
	{
		private uint _idshop;
		[ProtoMember(1, IsRequired = true, Name=@"idshop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint idshop
		{
			get { return _idshop; }
			set { _idshop = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
