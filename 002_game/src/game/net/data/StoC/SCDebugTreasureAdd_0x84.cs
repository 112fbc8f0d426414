/*
 * Protobuf message wrapping one required Treasure sub-message at tag 1, written as a nested
 * length-delimited message. Unknown fields go to the extension object.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCDebugTreasureAdd_0x84")]
	public class SCDebugTreasureAdd_0x84 : IExtensible
	{
		private Treasure _treasure;
		[ProtoMember(1, IsRequired = true, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Treasure treasure
		{
			get { return _treasure; }
			set { _treasure = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
