/*
 * Server-to-client protobuf-net message for the duel rank list. All three members are required: a
 * command number, an opaque byte payload and a next-daily time.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDuelRankList_0x1A3")]
	public partial class SCDuelRankList_0x1A3 : global::ProtoBuf.IExtensible
	{
		
		private uint _command;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint command
		{
			get { return _command; }
			set { _command = value; }
		}
		
		/// <summary>
		/// Required but opaque: this contract doesn't describe its layout, so the receiver must
		/// decode it separately.
		/// </summary>
		private byte[] _data;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] data
		{
			get { return _data; }
			set { _data = value; }
		}
		
		/// <summary>
		/// Unlike the optional next_daily_time in the other duel messages, this one is required, so
		/// it is written even when 0.
		/// </summary>
		private uint _next_daily_time;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"next_daily_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint next_daily_time
		{
			get { return _next_daily_time; }
			set { _next_daily_time = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
