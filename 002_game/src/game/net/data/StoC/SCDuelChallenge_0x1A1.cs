/*
 * Server-to-client protobuf-net message answering a duel challenge. It carries a required result
 * and Consume, then optional byte blobs, a run time and details about the opponent. The blobs
 * travel as raw length-delimited bytes, so this contract does not decode them. Optional members
 * equal to their declared default are left off the wire, so a reader sees the field initializers
 * for anything the sender omitted.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDuelChallenge_0x1A1")]
	public partial class SCDuelChallenge_0x1A1 : global::ProtoBuf.IExtensible
	{
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		private Consume _consume;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Consume consume
		{
			get { return _consume; }
			set { _consume = value; }
		}
		
		/// <summary>
		/// Opaque byte payload. While null it is not serialized, and when tag 3 is absent it stays
		/// null after deserialization.
		/// </summary>
		private byte[] _data = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] data
		{
			get { return _data; }
			set { _data = value; }
		}
		
		/// <summary>
		/// Has no initializer, but a reference field starts null anyway, so it behaves like data
		/// and battle_end when absent.
		/// </summary>
		private byte[] _report;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] report
		{
			get { return _report; }
			set { _report = value; }
		}
		
		private byte[] _battle_end = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battle_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] battle_end
		{
			get { return _battle_end; }
			set { _battle_end = value; }
		}
		
		/// <summary>
		/// Omitted when 0 because that equals the declared default. A message without tag 6 leaves
		/// run_time at 0, which can't be told apart from an explicit 0.
		/// </summary>
		private uint _run_time = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"run_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint run_time
		{
			get { return _run_time; }
			set { _run_time = value; }
		}
		
		private byte[] _opponent_card = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"opponent_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] opponent_card
		{
			get { return _opponent_card; }
			set { _opponent_card = value; }
		}
		
		/// <summary>
		/// Fields are matched by tag number, not by name or position. Changing 10, 11 or 12 would
		/// make existing peers misread these values.
		/// </summary>
		private uint _opponent_index = default(uint);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"opponent_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint opponent_index
		{
			get { return _opponent_index; }
			set { _opponent_index = value; }
		}
		
		/// <summary>
		/// TwosComplement on a uint is a plain varint: 300, for example, takes two bytes, and
		/// values below 128 take one.
		/// </summary>
		private uint _opponent_score = default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"opponent_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint opponent_score
		{
			get { return _opponent_score; }
			set { _opponent_score = value; }
		}
		
		/// <summary>
		/// Starts as an empty string rather than null, which matches its DefaultValue. An empty
		/// name is therefore never sent, and an absent one reads back as empty, not null.
		/// </summary>
		private string _opponent_name = "";
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"opponent_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string opponent_name
		{
			get { return _opponent_name; }
			set { _opponent_name = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
