/*
 * Declares protobuf-net message contracts for per-character records, each class a plain set of
 * get/set properties with no logic of its own. protobuf-net does all the work. On read it creates
 * an instance through the parameterless constructor and fills each property whose tag number
 * appears in the bytes. On write it emits tag and value for each property that differs from its
 * DefaultValue. Signed ints use ZigZag, unsigned ints and ulongs use plain varints, and tags a
 * class does not declare are kept in its extension object so they survive a read-then-write round
 * trip. No state is shared between the classes.
 */
namespace game.net.data.StoC
{
	/// <summary>
	/// Serializable lets the type also pass through .NET's own runtime serializers. ProtoContract's
	/// Name labels the message only in a generated schema and is never written to the wire, so
	/// renaming it changes no bytes; the ProtoMember tag numbers below are what tie each property
	/// to stored or sent data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="db_character_accomplish")]
	public class db_character_accomplish : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates the instance through this parameterless constructor before
		/// assigning the fields it reads, so every field starts at its C# default, which matches
		/// its DefaultValue attribute.
		/// </summary>
		public db_character_accomplish() {}

		private uint _type;
		/// <summary>
		/// Tag 1 with TwosComplement writes the uint as a plain base-128 varint: a type of 5 takes
		/// one byte, 300 takes two (0xAC 0x02), and the largest uint takes five. With IsRequired
		/// false and DefaultValue 0, a zero type is not written at all, and a message without tag 1
		/// reads back as 0, so zero and absent cannot be told apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _param0;
		/// <summary>
		/// ZigZag maps signed to unsigned before the varint step (0→0, -1→1, 1→2, -2→3), so small
		/// negative params stay one byte; a negative int under TwosComplement would take ten. A
		/// reader that treats tag 2 as a plain varint would turn -1 into 1 and 1 into 2, so both
		/// ends must use ZigZag here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param0
		{
			get { return _param0; }
			set { _param0 = value; }
		}
		private int _param1;
		/// <summary>
		/// Same encoding as param0, on tag 3; tag order on the wire follows these numbers, not
		/// declaration order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		private int _param2;
		/// <summary>
		/// Tag 4 is the last declared tag, so any higher tag from another schema lands in
		/// extensionObject instead of a property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="param2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param2
		{
			get { return _param2; }
			set { _param2 = value; }
		}
		/// <summary>
		/// Holds the raw bytes of fields whose tags this class does not declare, so data written
		/// with a larger schema is kept and written back out rather than dropped; it stays null
		/// until protobuf-net first needs it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible member through which protobuf-net reaches extensionObject: with
		/// createIfMissing true, Extensible.GetExtensionObject creates the store when the field is
		/// null and assigns it through the ref; with false it returns the current value, which is
		/// null when nothing was kept.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Matches db_character_accomplish field for field in tag, type and format, so bytes written
	/// from one deserialize cleanly into the other. The two differ only in contract name and C#
	/// type, and changing a tag or format in one breaks that match unless the other changes with
	/// it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="db_character_accomplish_weekly")]
	public class db_character_accomplish_weekly : global::ProtoBuf.IExtensible
	{
		public db_character_accomplish_weekly() {}

		private uint _type;
		/// <summary>
		/// Encoded exactly like db_character_accomplish.type: tag 1, plain varint, omitted when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _param0;
		/// <summary>
		/// Tags 2 to 4 are ZigZag ints, as in the daily counterpart, so a negative param costs as
		/// little as a positive one of the same size.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param0
		{
			get { return _param0; }
			set { _param0 = value; }
		}
		private int _param1;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		private int _param2;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="param2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param2
		{
			get { return _param2; }
			set { _param2 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Pairs an achievement id (tag 1, varint) with a got flag (tag 2). Both defaults are skipped
	/// on write, so a record with id 0 and got false serializes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="db_character_achievement")]
	public class db_character_achievement : global::ProtoBuf.IExtensible
	{
		public db_character_achievement() {}

		private uint _idachievement;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="idachievement", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idachievement
		{
			get { return _idachievement; }
			set { _idachievement = value; }
		}
		/// <summary>
		/// A true flag is written as tag 2 with varint 1; false is the default and is left off the
		/// wire, so absent and false read back the same.
		/// </summary>
		private bool _got;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="got", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool got
		{
			get { return _got; }
			set { _got = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Mixes signed and unsigned counters. count and buy_count are ZigZag ints (tags 2 and 4), id
	/// and progress_point are uint varints (tags 1 and 5), and is_refresh and unlocked are flags
	/// (tags 3 and 6). Moving a field between int and uint, or between ZigZag and TwosComplement,
	/// changes its bytes, so both ends must agree on each tag's format.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="db_character_activity")]
	public class db_character_activity : global::ProtoBuf.IExtensible
	{
		public db_character_activity() {}

		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// A count of -1 goes out as varint 1 and a count of 3 as 6; a count of 0 is omitted.
		/// </summary>
		private int _count;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// The flag is written only when true; a message without tag 3 reads back as false.
		/// </summary>
		private bool _is_refresh;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="is_refresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_refresh
		{
			get { return _is_refresh; }
			set { _is_refresh = value; }
		}
		private int _buy_count;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="buy_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buy_count
		{
			get { return _buy_count; }
			set { _buy_count = value; }
		}
		/// <summary>
		/// progress_point is unsigned, so it cannot hold a negative value. Unchecked subtraction
		/// below zero wraps it (0u - 1 gives 4294967295), and that value would then serialize as a
		/// five-byte varint.
		/// </summary>
		private uint _progress_point;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="progress_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint progress_point
		{
			get { return _progress_point; }
			set { _progress_point = value; }
		}
		private bool _unlocked;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="unlocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool unlocked
		{
			get { return _unlocked; }
			set { _unlocked = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Links an award id to an activity template id and a progress value. All three are uint
	/// varints on tags 1 to 3, and any that are 0 are left off the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="db_character_activity_award")]
	public class db_character_activity_award : global::ProtoBuf.IExtensible
	{
		public db_character_activity_award() {}

		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _idactivity_template;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="idactivity_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idactivity_template
		{
			get { return _idactivity_template; }
			set { _idactivity_template = value; }
		}
		private uint _progress;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint progress
		{
			get { return _progress; }
			set { _progress = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Keyed by an activity page id on tag 1, with a signed ZigZag count on tag 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="db_character_activity_weapon")]
	public class db_character_activity_weapon : global::ProtoBuf.IExtensible
	{
		public db_character_activity_weapon() {}

		private uint _activity_page_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="activity_page_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint activity_page_id
		{
			get { return _activity_page_id; }
			set { _activity_page_id = value; }
		}
		private int _count;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has the same two-field shape as db_character_activity_weapon and
	/// db_character_awaken_material: a uint varint on tag 1 and a ZigZag int count on tag 2. Their
	/// bytes are therefore interchangeable, although the property names differ.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="db_character_advanced_formula")]
	public class db_character_advanced_formula : global::ProtoBuf.IExtensible
	{
		public db_character_advanced_formula() {}

		private uint _idformula;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="idformula", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idformula
		{
			get { return _idformula; }
			set { _idformula = value; }
		}
		private int _count;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds 24 tagged fields, numbered 1 to 24 without gaps: challenge counters and times,
	/// last-day and last-week rank, score and index snapshots, and the state of one battle (id,
	/// opponent id, name, power and score, own rank and score, win flag, status, report id and raw
	/// report bytes). A new field needs an unused tag, for example 25, so existing data keeps
	/// decoding as before.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="db_character_arena")]
	public class db_character_arena : global::ProtoBuf.IExtensible
	{
		public db_character_arena() {}
		
		/// <summary>
		/// Nested enum whose values start at 1 and whose ProtoEnum Value equals its C# value. No
		/// member is 0, so a default-initialized BATTLE_STATUS variable holds a value that matches
		/// none of the named members.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name="BATTLE_STATUS")]
		public enum BATTLE_STATUS
		{
			
			[global::ProtoBuf.ProtoEnum(Name="CLOSE", Value=1)]
			CLOSE = 1,
			
			[global::ProtoBuf.ProtoEnum(Name="PLAYING", Value=2)]
			PLAYING = 2,
			
			[global::ProtoBuf.ProtoEnum(Name="RESULT", Value=3)]
			RESULT = 3,
			
			[global::ProtoBuf.ProtoEnum(Name="BATTLE_STATUS_NUMBER", Value=4)]
			BATTLE_STATUS_NUMBER = 4
		}
		
		/// <summary>
		/// challenge_count is a signed ZigZag int, so a negative value still encodes compactly.
		/// </summary>
		private int _challenge_count;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="challenge_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int challenge_count
		{
			get { return _challenge_count; }
			set { _challenge_count = value; }
		}
		/// <summary>
		/// The time fields here (tags 2, 10, 11 and 15) are uint varints: a value in the billions
		/// takes five bytes, and 0 is both the default and what an unset time reads back as.
		/// </summary>
		private uint _last_challenge_time;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="last_challenge_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint last_challenge_time
		{
			get { return _last_challenge_time; }
			set { _last_challenge_time = value; }
		}
		/// <summary>
		/// Unsigned, on a plain varint; a streak of 0 is omitted.
		/// </summary>
		private uint _streaks_count;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="streaks_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint streaks_count
		{
			get { return _streaks_count; }
			set { _streaks_count = value; }
		}
		/// <summary>
		/// lastday_rank is unsigned, while lastday_score and lastday_index are ZigZag ints. The
		/// lastweek fields on tags 7 to 9 repeat the same split.
		/// </summary>
		private uint _lastday_rank;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="lastday_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint lastday_rank
		{
			get { return _lastday_rank; }
			set { _lastday_rank = value; }
		}
		/// <summary>
		/// A score of -10 goes out as varint 19 and 10 as 20.
		/// </summary>
		private int _lastday_score;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="lastday_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lastday_score
		{
			get { return _lastday_score; }
			set { _lastday_score = value; }
		}
		private int _lastday_index;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="lastday_index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lastday_index
		{
			get { return _lastday_index; }
			set { _lastday_index = value; }
		}
		private uint _lastweek_rank;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="lastweek_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint lastweek_rank
		{
			get { return _lastweek_rank; }
			set { _lastweek_rank = value; }
		}
		private int _lastweek_score;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="lastweek_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lastweek_score
		{
			get { return _lastweek_score; }
			set { _lastweek_score = value; }
		}
		private int _lastweek_index;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="lastweek_index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lastweek_index
		{
			get { return _lastweek_index; }
			set { _lastweek_index = value; }
		}
		private uint _last_refresh_time;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="last_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint last_refresh_time
		{
			get { return _last_refresh_time; }
			set { _last_refresh_time = value; }
		}
		private uint _last_buff_time;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="last_buff_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint last_buff_time
		{
			get { return _last_buff_time; }
			set { _last_buff_time = value; }
		}
		private uint _battle_id;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="battle_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint battle_id
		{
			get { return _battle_id; }
			set { _battle_id = value; }
		}
		/// <summary>
		/// A 64-bit unsigned id written as a plain varint: values up to 127 take one byte, and
		/// values of 2^63 or above take ten. battle_idreport on tag 21 uses the same encoding.
		/// </summary>
		private ulong _battle_opponent;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="battle_opponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong battle_opponent
		{
			get { return _battle_opponent; }
			set { _battle_opponent = value; }
		}
		/// <summary>
		/// The initializer holds the same value named in DefaultValue, so a message without tag 14
		/// leaves the initializer in place, and writing that value emits nothing. The string
		/// travels as length-prefixed UTF-8.
		/// </summary>
		private string _battle_opponent_name = "";
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="battle_opponent_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string battle_opponent_name
		{
			get { return _battle_opponent_name; }
			set { _battle_opponent_name = value; }
		}
		private uint _battle_time;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint battle_time
		{
			get { return _battle_time; }
			set { _battle_time = value; }
		}
		/// <summary>
		/// From tag 16 on, the field key (tag shifted left 3, plus wire type) no longer fits in one
		/// varint byte. Each of fields 16 to 24 therefore costs one byte more than fields 1 to 15.
		/// </summary>
		private bool _battle_iswin;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="battle_iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool battle_iswin
		{
			get { return _battle_iswin; }
			set { _battle_iswin = value; }
		}
		/// <summary>
		/// Declared as int, not BATTLE_STATUS, so comparing with or assigning an enum member needs
		/// an explicit cast, and any int, including values outside 1 to 4, is accepted on read.
		/// With ZigZag, PLAYING (2) goes out as varint 4 and RESULT (3) as 6.
		/// </summary>
		private int _battle_status;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="battle_status", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int battle_status
		{
			get { return _battle_status; }
			set { _battle_status = value; }
		}
		/// <summary>
		/// battle_rank is unsigned, while battle_score and battle_opponent_score on tags 19 and 20
		/// are ZigZag ints.
		/// </summary>
		private uint _battle_rank;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="battle_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint battle_rank
		{
			get { return _battle_rank; }
			set { _battle_rank = value; }
		}
		private int _battle_score;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name="battle_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int battle_score
		{
			get { return _battle_score; }
			set { _battle_score = value; }
		}
		private int _battle_opponent_score;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name="battle_opponent_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int battle_opponent_score
		{
			get { return _battle_opponent_score; }
			set { _battle_opponent_score = value; }
		}
		private ulong _battle_idreport;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name="battle_idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong battle_idreport
		{
			get { return _battle_idreport; }
			set { _battle_idreport = value; }
		}
		/// <summary>
		/// false is omitted; true is written as tag 22 with value 1, using a two-byte key.
		/// </summary>
		private bool _wait_battle_end;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name="wait_battle_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool wait_battle_end
		{
			get { return _wait_battle_end; }
			set { _wait_battle_end = value; }
		}
		/// <summary>
		/// Unsigned varint; a power of 0 is not written.
		/// </summary>
		private uint _battle_opponent_power;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name="battle_opponent_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint battle_opponent_power
		{
			get { return _battle_opponent_power; }
			set { _battle_opponent_power = value; }
		}
		/// <summary>
		/// Raw bytes on tag 24, written length-delimited and not interpreted by this class. null is
		/// the default and is not written, so a message without tag 24 leaves the property null.
		/// The setter keeps the caller's array reference as given.
		/// </summary>
		private byte[] _battle_report = null;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name="battle_report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] battle_report
		{
			get { return _battle_report; }
			set { _battle_report = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds only an id on tag 1, so an id of 0 serializes to an empty message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="db_character_arena_deal")]
	public class db_character_arena_deal : global::ProtoBuf.IExtensible
	{
		public db_character_arena_deal() {}

		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A record keyed by a 64-bit idreport (tag 1) and idopponent (tag 2), with the opponent's
	/// name, level and power, a time, and five flags (isattack, iswin, isrevenge, isnew,
	/// revenge_battle) that are written only when true. level, score, battle_score and battle_coin
	/// are ZigZag ints, while power and mypower are uint varints.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="db_character_arena_report")]
	public class db_character_arena_report : global::ProtoBuf.IExtensible
	{
		public db_character_arena_report() {}

		private ulong _idreport;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong idreport
		{
			get { return _idreport; }
			set { _idreport = value; }
		}
		private ulong _idopponent;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong idopponent
		{
			get { return _idopponent; }
			set { _idopponent = value; }
		}
		/// <summary>
		/// As with battle_opponent_name, the initializer and DefaultValue agree, so the value the
		/// constructor leaves is the one skipped on write.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// level is signed with ZigZag, so a level of 1 goes out as varint 2.
		/// </summary>
		private int _level;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private uint _time;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}
		private bool _isattack;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="isattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isattack
		{
			get { return _isattack; }
			set { _isattack = value; }
		}
		private bool _iswin;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool iswin
		{
			get { return _iswin; }
			set { _iswin = value; }
		}
		private bool _isrevenge;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="isrevenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isrevenge
		{
			get { return _isrevenge; }
			set { _isrevenge = value; }
		}
		private bool _isnew;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="isnew", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isnew
		{
			get { return _isnew; }
			set { _isnew = value; }
		}
		private uint _power;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint power
		{
			get { return _power; }
			set { _power = value; }
		}
		/// <summary>
		/// A score of -5 is written as ZigZag varint 9 (2 × 5 − 1), and a score of 5 as 10.
		/// </summary>
		private int _score;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		private int _battle_score;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="battle_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int battle_score
		{
			get { return _battle_score; }
			set { _battle_score = value; }
		}
		private int _battle_coin;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="battle_coin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int battle_coin
		{
			get { return _battle_coin; }
			set { _battle_coin = value; }
		}
		/// <summary>
		/// revenge_battle (tag 14) is a separate flag from isrevenge (tag 8); each has its own tag,
		/// and both default to false.
		/// </summary>
		private bool _revenge_battle;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="revenge_battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool revenge_battle
		{
			get { return _revenge_battle; }
			set { _revenge_battle = value; }
		}
		/// <summary>
		/// Unsigned like power on tag 10, with the same plain varint encoding.
		/// </summary>
		private uint _mypower;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="mypower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mypower
		{
			get { return _mypower; }
			set { _mypower = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Tracks an entry by id and item_id, with a buy_count. Here buy_count is a uint plain varint,
	/// whereas db_character_activity.buy_count is a ZigZag int, so the same property name carries
	/// different encodings in the two messages.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="db_character_arena_shop")]
	public class db_character_arena_shop : global::ProtoBuf.IExtensible
	{
		public db_character_arena_shop() {}

		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _item_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint item_id
		{
			get { return _item_id; }
			set { _item_id = value; }
		}
		/// <summary>
		/// Unsigned, so a value read back is never negative; 0 is omitted on write.
		/// </summary>
		private uint _buy_count;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="buy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint buy_count
		{
			get { return _buy_count; }
			set { _buy_count = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds an id and a count; an instance with id 0 and count 0 serializes to an empty message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="db_character_awaken_material")]
	public class db_character_awaken_material : global::ProtoBuf.IExtensible
	{
		public db_character_awaken_material() {}

		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// A signed ZigZag count: -2 goes out as varint 3 and 2 as 4.
		/// </summary>
		private int _count;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
