/*
 * Defines the protobuf-net messages for a contest feature: a character's own contest state, which
 * also holds the fields of one current battle; a record holding a single id; a per-battle report
 * record; and a contest record with start and next-daily times and a status. Each class is a flat
 * set of optional fields with an IExtensible store for unknown tags. Adding a field under a fresh
 * tag number therefore leaves older readers and writers compatible. Signed ints use ZigZag,
 * unsigned ints and ulongs use plain varints, bools use a 0/1 varint, and strings and byte arrays
 * are length-prefixed. db_contest sits in a second namespace block and is declared partial.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    /// <summary>
    /// Per-character contest state. Fields 1 to 7 track challenges and last week's results, and
    /// fields 8 to 20 hold a single battle's data, so only one battle can be represented at a time.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_contest")]
	public class db_character_contest : ProtoBuf.IExtensible
	{
		private int _challenge_count = default(int);
		/// <summary>
		/// Signed and ZigZag-encoded, so a count of 3 goes on the wire as 6, still one byte.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"challenge_count", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int challenge_count
		{
			get { return _challenge_count; }
			set { _challenge_count = value; }
		}
		private uint _last_challenge_time = default(uint);
		/// <summary>
		/// An unsigned value with a zero default, so a character that never challenged has no tag 2
		/// on the wire and reads back as 0.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"last_challenge_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint last_challenge_time
		{
			get { return _last_challenge_time; }
			set { _last_challenge_time = value; }
		}
		private int _lastweek_score = default(int);
		/// <summary>
		/// The lastweek fields come in pairs for score and coin, each a signed int. Zero in any of
		/// them cannot be told apart from a field that was never sent.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastweek_score", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int lastweek_score
		{
			get { return _lastweek_score; }
			set { _lastweek_score = value; }
		}
		private int _lastweek_index_score = default(int);
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastweek_index_score", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int lastweek_index_score
		{
			get { return _lastweek_index_score; }
			set { _lastweek_index_score = value; }
		}
		private int _lastweek_coin = default(int);
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lastweek_coin", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int lastweek_coin
		{
			get { return _lastweek_coin; }
			set { _lastweek_coin = value; }
		}
		private int _lastweek_index_coin = default(int);
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lastweek_index_coin", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int lastweek_index_coin
		{
			get { return _lastweek_index_coin; }
			set { _lastweek_index_coin = value; }
		}
		private uint _last_refresh_time = default(uint);
		/// <summary>
		/// Stored independently of last_challenge_time. Nothing in this class updates one when the
		/// other changes.
		/// </summary>
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"last_refresh_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint last_refresh_time
		{
			get { return _last_refresh_time; }
			set { _last_refresh_time = value; }
		}
		private uint _battle_id = default(uint);
		/// <summary>
		/// battle_id is an unsigned 32-bit value, while battle_opponent and battle_idreport are
		/// 64-bit. Assigning either ulong to it needs an explicit cast, because C# does not narrow
		/// ulong to uint implicitly.
		/// </summary>
		[ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battle_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint battle_id
		{
			get { return _battle_id; }
			set { _battle_id = value; }
		}
		private ulong _battle_opponent = default(ulong);
		/// <summary>
		/// A ulong in TwosComplement format is a plain varint of up to ten bytes. The default 0 is
		/// not written.
		/// </summary>
		[ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"battle_opponent", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(ulong))]
		public ulong battle_opponent
		{
			get { return _battle_opponent; }
			set { _battle_opponent = value; }
		}
		private string _battle_opponent_name = "";
		/// <summary>
		/// Initialised to the empty string and declared with an empty default, so an absent field
		/// reads back as an empty string rather than null, and an empty name is not written.
		/// </summary>
		[ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"battle_opponent_name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string battle_opponent_name
		{
			get { return _battle_opponent_name; }
			set { _battle_opponent_name = value; }
		}
		private uint _battle_time = default(uint);
		/// <summary>
		/// battle_time is unsigned like the other times in this class. An unset value reads back as
		/// 0.
		/// </summary>
		[ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"battle_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint battle_time
		{
			get { return _battle_time; }
			set { _battle_time = value; }
		}
		private bool _battle_iswin = default(bool);
		/// <summary>
		/// battle_iswin, battle_status and wait_battle_end are independent fields. Nothing in this
		/// class keeps them consistent; for example, iswin can be true while status is still
		/// PLAYING.
		/// </summary>
		[ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"battle_iswin", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool battle_iswin
		{
			get { return _battle_iswin; }
			set { _battle_iswin = value; }
		}
		private int _battle_status = default(int);
		/// <summary>
		/// Declared as int, not BATTLE_STATUS, so the wire carries the raw number. Its default, 0,
		/// is not among the enum's values 1 to 4, so an unset record differs from CLOSE.
		/// </summary>
		[ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"battle_status", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int battle_status
		{
			get { return _battle_status; }
			set { _battle_status = value; }
		}
			/// <summary>
			/// Values start at 1; BATTLE_STATUS_NUMBER, 4, follows RESULT by one. Since the field
			/// is a plain int, values outside this range pass through unchecked.
			/// </summary>
			[ProtoBuf.ProtoContract(Name=@"BATTLE_STATUS")]
			public enum BATTLE_STATUS
			{
					
				[ProtoBuf.ProtoEnum(Name=@"CLOSE", Value=1)]
				CLOSE = 1,
					
				[ProtoBuf.ProtoEnum(Name=@"PLAYING", Value=2)]
				PLAYING = 2,
					
				[ProtoBuf.ProtoEnum(Name=@"RESULT", Value=3)]
				RESULT = 3,
					
				[ProtoBuf.ProtoEnum(Name=@"BATTLE_STATUS_NUMBER", Value=4)]
				BATTLE_STATUS_NUMBER = 4
			}
			
		private int _battle_score = default(int);
		/// <summary>
		/// Both sides' scores are signed and ZigZag-encoded, so a negative score such as -5 is
		/// written as 9.
		/// </summary>
		[ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"battle_score", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int battle_score
		{
			get { return _battle_score; }
			set { _battle_score = value; }
		}
		private int _battle_opponent_score = default(int);
		[ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"battle_opponent_score", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int battle_opponent_score
		{
			get { return _battle_opponent_score; }
			set { _battle_opponent_score = value; }
		}
		private ulong _battle_idreport = default(ulong);
		/// <summary>
		/// A 64-bit unsigned value, the same type as idreport in db_character_contest_report,
		/// written as a plain varint that is omitted while it is 0.
		/// </summary>
		[ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"battle_idreport", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(ulong))]
		public ulong battle_idreport
		{
			get { return _battle_idreport; }
			set { _battle_idreport = value; }
		}
		private bool _wait_battle_end = default(bool);
		/// <summary>
		/// A plain flag. Clearing it to false removes tag 17 from the next serialized form.
		/// </summary>
		[ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"wait_battle_end", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool wait_battle_end
		{
			get { return _wait_battle_end; }
			set { _wait_battle_end = value; }
		}
		private uint _battle_opponent_power = default(uint);
		/// <summary>
		/// Unsigned, unlike the signed scores and coin beside it, so a negative power cannot be
		/// represented here.
		/// </summary>
		[ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"battle_opponent_power", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint battle_opponent_power
		{
			get { return _battle_opponent_power; }
			set { _battle_opponent_power = value; }
		}
		private int _battle_coin = default(int);
		/// <summary>
		/// Signed and ZigZag-encoded like lastweek_coin, so a coin change of -1 takes one byte,
		/// written as 1.
		/// </summary>
		[ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"battle_coin", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int battle_coin
		{
			get { return _battle_coin; }
			set { _battle_coin = value; }
		}
		private byte[] _battle_report = null;
		/// <summary>
		/// Unlike the other fields, this one defaults to null, so a reader that receives no tag 20
		/// gets a null array and must check for it before using Length. The bytes are kept as
		/// given, with no parsing in this class.
		/// </summary>
		[ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"battle_report", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public byte[] battle_report
		{
			get { return _battle_report; }
			set { _battle_report = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	
	/// <summary>
	/// Holds only an id at tag 1. It spells out DefaultValueAttribute in full, which is the same
	/// attribute written as DefaultValue elsewhere.
	/// </summary>
	[Serializable, ProtoBuf.ProtoContract(Name = @"db_character_contest_deal")]
	public class db_character_contest_deal : ProtoBuf.IExtensible
	{
		private uint _id = default(uint);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
    /// <summary>
    /// One battle report record: the report and opponent ids, name, level, time, outcome flags,
    /// scores, coin and both sides' power. isattack and iswin are separate, so all four attack and
    /// win combinations can be represented.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_contest_report")]
	public class db_character_contest_report : ProtoBuf.IExtensible
	{
		private ulong _idreport = default(ulong);
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idreport", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(ulong))]
		public ulong idreport
		{
			get { return _idreport; }
			set { _idreport = value; }
		}
		private uint _idcross = default(uint);
		/// <summary>
		/// idcross is 32-bit while idreport and idopponent are 64-bit. All three are plain varints,
		/// so small values stay short on the wire.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcross", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint idcross
		{
			get { return _idcross; }
			set { _idcross = value; }
		}
		private ulong _idopponent = default(ulong);
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idopponent", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(ulong))]
		public ulong idopponent
		{
			get { return _idopponent; }
			set { _idopponent = value; }
		}
		private string _name = "";
		/// <summary>
		/// Starts as the empty string rather than null, so an absent name reads back as an empty
		/// string.
		/// </summary>
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _level = default(int);
		/// <summary>
		/// level is signed with ZigZag, unlike power and mypower, which are unsigned. A level of 60
		/// encodes as 120, still a single byte.
		/// </summary>
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _time = default(uint);
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}
		private bool _isattack = default(bool);
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isattack", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool isattack
		{
			get { return _isattack; }
			set { _isattack = value; }
		}
		private bool _iswin = default(bool);
		[ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"iswin", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool iswin
		{
			get { return _iswin; }
			set { _iswin = value; }
		}
		private bool _isnew = default(bool);
		/// <summary>
		/// A plain flag with false as its default. Clearing it means tag 9 disappears from the next
		/// serialized form.
		/// </summary>
		[ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isnew", DataFormat = ProtoBuf.DataFormat.Default)]
		[System.ComponentModel.DefaultValue(default(bool))]
		public bool isnew
		{
			get { return _isnew; }
			set { _isnew = value; }
		}
		private uint _power = default(uint);
		[ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"power", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint power
		{
			get { return _power; }
			set { _power = value; }
		}
		private int _score = default(int);
		/// <summary>
		/// score, battle_score and battle_coin are three independent signed fields. None is derived
		/// from another in this class, and each costs no bytes while it is 0.
		/// </summary>
		[ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"score", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		private int _battle_score = default(int);
		[ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"battle_score", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int battle_score
		{
			get { return _battle_score; }
			set { _battle_score = value; }
		}
		private int _battle_coin = default(int);
		[ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"battle_coin", DataFormat = ProtoBuf.DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int battle_coin
		{
			get { return _battle_coin; }
			set { _battle_coin = value; }
		}
		private uint _mypower = default(uint);
		/// <summary>
		/// mypower sits at tag 14, apart from power at tag 10. Both are unsigned, and nothing here
		/// relates one to the other.
		/// </summary>
		[ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"mypower", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(uint))]
		public uint mypower
		{
			get { return _mypower; }
			set { _mypower = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_contest")]
  public partial class db_contest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An explicit public parameterless constructor with an empty body. protobuf-net creates
    /// instances through such a constructor when deserializing, and the field initializers below
    /// still run before it.
    /// </summary>
    public db_contest() {}
    
    private uint _idcontest = default(uint);
    /// <summary>
    /// The global:: prefix stops any type named System or ProtoBuf inside this namespace from
    /// shadowing the library types.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcontest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcontest
    {
      get { return _idcontest; }
      set { _idcontest = value; }
    }
    private uint _match = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    private uint _start_time = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _next_daily_time = default(uint);
    /// <summary>
    /// start_time and next_daily_time both default to zero, so a contest record that never set them
    /// writes neither. Nothing here orders them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"next_daily_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_daily_time
    {
      get { return _next_daily_time; }
      set { _next_daily_time = value; }
    }
    private uint _status = default(uint);
    /// <summary>
    /// Unlike battle_status in db_character_contest, this status is unsigned and has no enum beside
    /// it, so any uint value is carried unchecked.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps tags this class does not know, so reading and re-serializing a message written by a
    /// newer schema does not drop them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
