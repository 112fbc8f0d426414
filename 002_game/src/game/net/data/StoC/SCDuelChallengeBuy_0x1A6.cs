/*
 * Server-to-client protobuf-net reply to a duel-challenge purchase, holding a required result code
 * under tag 1 and a Consume record under tag 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDuelChallengeBuy_0x1A6")]
	public partial class SCDuelChallengeBuy_0x1A6 : global::ProtoBuf.IExtensible
	{
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// Nested message encoded as a length-prefixed sub-message under tag 2; its inner layout
		/// comes from the Consume contract.
		/// </summary>
		private Consume _consume;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Consume consume
		{
			get { return _consume; }
			set { _consume = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
