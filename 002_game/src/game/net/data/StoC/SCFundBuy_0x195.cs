/*
 * Server-to-client protobuf-net reply to a fund purchase, carrying only a required result code
 * under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCFundBuy_0x195")]
	public partial class SCFundBuy_0x195 : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Required, so the value is written even when it is 0.
		/// </summary>
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
