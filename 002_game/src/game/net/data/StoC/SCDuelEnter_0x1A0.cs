/*
 * Two protobuf-net contracts for entering the duel feature. DuelReports wraps a repeated list of
 * duel report records. SCDuelEnter_0x1A0 nests a DuelReports under tag 4, alongside a required
 * result, the duel record, crown records, rank and score figures, times, settings bytes, and field
 * and weather identifiers. SCDuelReports_0x1A2 reuses DuelReports as well, so changing its tags
 * affects both messages. Signed figures use ZigZag encoding, while identifiers and counts are
 * unsigned varints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelReports")]
	public partial class DuelReports : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Read-only list with no setter. protobuf-net fills it by adding each tag 1 entry in
		/// arrival order, so deserializing into an instance that already has entries appends to
		/// them.
		/// </summary>
		private readonly System.Collections.Generic.List<db_character_duel_report> _reports = new System.Collections.Generic.List<db_character_duel_report>();
		[global::ProtoBuf.ProtoMember(1, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<db_character_duel_report> reports
		{
			get { return _reports; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDuelEnter_0x1A0")]
	public partial class SCDuelEnter_0x1A0 : global::ProtoBuf.IExtensible
	{
		
		private uint _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// Optional nested record: never written while null, and still null when tag 2 is absent.
		/// </summary>
		private db_character_duel _duel = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"duel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public db_character_duel duel
		{
			get { return _duel; }
			set { _duel = value; }
		}

		/// <summary>
		/// Declared early but tagged 19, the highest number in this message. Wire identity comes
		/// only from the tag, so its position in the class has no effect on encoding. An empty list
		/// writes nothing.
		/// </summary>
		private readonly System.Collections.Generic.List<db_character_duel_crown> _duel_crowns = new System.Collections.Generic.List<db_character_duel_crown>();
		[global::ProtoBuf.ProtoMember(19, Name=@"duel_crowns", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<db_character_duel_crown> duel_crowns
		{
			get { return _duel_crowns; }
		}


		/// <summary>
		/// A wrapper rather than a bare list, so a reply can tell "no reports block" (null) apart
		/// from a block holding zero entries (a non-null, empty DuelReports).
		/// </summary>
		private DuelReports _reports = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DuelReports reports
		{
			get { return _reports; }
			set { _reports = value; }
		}
		
		/// <summary>
		/// ProtoMember and DefaultValue share one attribute list here. The effect is the same as
		/// the separate form used below: 0 is not transmitted.
		/// </summary>
		private uint _rank = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(uint))]
		public uint rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		
		/// <summary>
		/// ZigZag maps signed values to small unsigned ones before varint encoding, e.g. -1 becomes
		/// 1 and 1 becomes 2. A negative score then takes one byte instead of the ten bytes a
		/// TwosComplement negative would need.
		/// </summary>
		private int _score = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		
		/// <summary>
		/// Signed and ZigZag-encoded like score, so negative values stay compact. 0 is the default
		/// and is not sent.
		/// </summary>
		private int _index = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		
		/// <summary>
		/// Unsigned varint under tag 8, omitted when 0.
		/// </summary>
		private uint _power = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint power
		{
			get { return _power; }
			set { _power = value; }
		}
		
		/// <summary>
		/// battle_rank and battle_score use the same encodings as rank and score, under tags 9 and
		/// 10.
		/// </summary>
		private uint _battle_rank = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"battle_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint battle_rank
		{
			get { return _battle_rank; }
			set { _battle_rank = value; }
		}
		
		private int _battle_score = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int battle_score
		{
			get { return _battle_score; }
			set { _battle_score = value; }
		}
		
		/// <summary>
		/// Times are plain uint varints; this contract fixes no unit or epoch. 0 is what a reader
		/// sees when the sender left the field out.
		/// </summary>
		private uint _start_time = default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint start_time
		{
			get { return _start_time; }
			set { _start_time = value; }
		}
		
		private uint _next_daily_time = default(uint);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"next_daily_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint next_daily_time
		{
			get { return _next_daily_time; }
			set { _next_daily_time = value; }
		}
		
		/// <summary>
		/// Raw bytes decoded outside this contract; null when tag 13 is absent.
		/// </summary>
		private byte[] _rank_settings_data = null;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"rank_settings_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] rank_settings_data
		{
			get { return _rank_settings_data; }
			set { _rank_settings_data = value; }
		}
		
		/// <summary>
		/// Optional nested display object; stays null unless tag 14 arrives.
		/// </summary>
		private BattleFieldDisplayInfo _field_display = null;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"field_display", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BattleFieldDisplayInfo field_display
		{
			get { return _field_display; }
			set { _field_display = value; }
		}
		
		/// <summary>
		/// Field and weather identifiers come as a plain pair and a _next pair under tags 15 to 18.
		/// Each is omitted when 0 and reads back as 0 when absent.
		/// </summary>
		private uint _idfield = default(uint);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"idfield", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idfield
		{
			get { return _idfield; }
			set { _idfield = value; }
		}
		
		private uint _idweather = default(uint);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"idweather", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idweather
		{
			get { return _idweather; }
			set { _idweather = value; }
		}
		
		private uint _idfield_next = default(uint);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"idfield_next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idfield_next
		{
			get { return _idfield_next; }
			set { _idfield_next = value; }
		}
		
		private uint _idweather_next = default(uint);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"idweather_next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idweather_next
		{
			get { return _idweather_next; }
			set { _idweather_next = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
