/*
 * Protobuf message wrapping one required byte array under tag 1. It is sent length-delimited as
 * opaque bytes that this class never interprets.
 */
using System;
using ProtoBuf;
namespace game.net.data.StoC
{
	[Serializable, ProtoContract(Name=@"SCDebugBattle_0x80")]
	public class SCDebugBattle_0x80 : IExtensible
	{
		private byte[] _data;
		/// <summary>
		/// Required, so it is written on every serialization.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] data
		{
			get { return _data; }
			set { _data = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
