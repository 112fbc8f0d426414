/*
 * Defines protobuf-net message contracts for character data in the server-to-client namespace:
 * battle results, boss-rush progress and levels, buddies, buddy commands, buddy help and
 * purchases. Each class is a flat bag of optional members, with a private backing field and a
 * property tagged by a ProtoMember number, so protobuf-net can fill one from received bytes or
 * write it out. Status and type codes travel as plain ints, and nested enums name their values.
 * Every class keeps an extension object so that fields with numbers it doesn't know are held
 * rather than dropped. None of the types calls another; they share no state.
 */
namespace game.net.data.StoC
{
	using System;
	using System.ComponentModel;
	using global::ProtoBuf;

	/// <summary>
	/// Record of one battle for a character. Each member is optional, and protobuf-net leaves out
	/// any member whose value equals its DefaultValue. A freshly built instance with nothing set
	/// therefore serializes to no fields except what the extension object holds. On reading, a
	/// missing field leaves the backing field at its C# default.
	/// </summary>
	[Serializable, ProtoContract(Name="db_character_battle_result")]
	public class db_character_battle_result : IExtensible
	{
		private uint _id;
		/// <summary>
		/// TwosComplement on an unsigned field is a plain varint: 5 takes one byte and 300 takes
		/// two (0xAC 0x02). 0 matches the DefaultValue and is not written.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		private int _type;
		/// <summary>
		/// Holds a TYPE code as a raw int; the enum is cast when the value is set or read. ZigZag
		/// keeps small negatives short: -1 encodes as 1, 1 as 2 and -2 as 3. The default 0 matches
		/// no TYPE member, since TYPE starts at 1.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		private uint _idactivity;
		[ProtoMember(3, IsRequired=false, Name="idactivity", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint idactivity
		{
			get
			{
				return this._idactivity;
			}
			set
			{
				this._idactivity = value;
			}
		}
		private uint _idquest;
		[ProtoMember(4, IsRequired=false, Name="idquest", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint idquest
		{
			get
			{
				return this._idquest;
			}
			set
			{
				this._idquest = value;
			}
		}
		private uint _progress;
		[ProtoMember(5, IsRequired=false, Name="progress", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint progress
		{
			get
			{
				return this._progress;
			}
			set
			{
				this._progress = value;
			}
		}
		private int _status;
		/// <summary>
		/// Holds a STATUS code as an int. Left unset, it stays 0 and is not written, which matches
		/// no STATUS member because STATUS starts at 1.
		/// </summary>
		[DefaultValue(0), ProtoMember(6, IsRequired=false, Name="status", DataFormat=DataFormat.ZigZag)]
		public int status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
			}
		}
		private ulong _idhelper;
		/// <summary>
		/// A 64-bit unsigned varint, so the largest values take ten bytes on the wire. The value
		/// zero is not written.
		/// </summary>
		[ProtoMember(7, IsRequired=false, Name="idhelper", DataFormat=DataFormat.TwosComplement), DefaultValue((float) 0f)]
		public ulong idhelper
		{
			get
			{
				return this._idhelper;
			}
			set
			{
				this._idhelper = value;
			}
		}
		private ulong _idopponent;
		[ProtoMember(8, IsRequired=false, Name="idopponent", DataFormat=DataFormat.TwosComplement), DefaultValue((float) 0f)]
		public ulong idopponent
		{
			get
			{
				return this._idopponent;
			}
			set
			{
				this._idopponent = value;
			}
		}
		private int _level;
		[DefaultValue(0), ProtoMember(9, IsRequired=false, Name="level", DataFormat=DataFormat.ZigZag)]
		public int level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}
		/// <summary>
		/// Sent as an unsigned varint; its unit and epoch are not defined here.
		/// </summary>
		private uint _time;
		[ProtoMember(10, IsRequired=false, Name="time", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint time
		{
			get
			{
				return this._time;
			}
			set
			{
				this._time = value;
			}
		}
		private uint _boss_ap;
		[ProtoMember(11, IsRequired=false, Name="boss_ap", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint boss_ap
		{
			get
			{
				return this._boss_ap;
			}
			set
			{
				this._boss_ap = value;
			}
		}
		private int _param0;
		/// <summary>
		/// Both param fields are signed and ZigZag-encoded, so negative values cost about as little
		/// as positive ones of the same size.
		/// </summary>
		[DefaultValue(0), ProtoMember(12, IsRequired=false, Name="param0", DataFormat=DataFormat.ZigZag)]
		public int param0
		{
			get
			{
				return this._param0;
			}
			set
			{
				this._param0 = value;
			}
		}
		private int _param1;
		[DefaultValue(0), ProtoMember(13, IsRequired=false, Name="param1", DataFormat=DataFormat.ZigZag)]
		public int param1
		{
			get
			{
				return this._param1;
			}
			set
			{
				this._param1 = value;
			}
		}
		private byte[] _data;
		/// <summary>
		/// Raw bytes carried as a length-prefixed field and not parsed by this class. Null matches
		/// the DefaultValue and is not written; an empty array is kept distinct from null only if
		/// the serializer writes zero-length fields.
		/// </summary>
		[DefaultValue(null), ProtoMember(14, IsRequired=false, Name="data", DataFormat=DataFormat.Default)]
		public byte[] data
		{
			get
			{
				return this._data;
			}
			set
			{
				this._data = value;
			}
		}
		private byte[] _unit_status;
		/// <summary>
		/// A second opaque byte payload, handled like data: length-prefixed on the wire, null when
		/// absent.
		/// </summary>
		[DefaultValue(null), ProtoMember(15, IsRequired=false, Name="unit_status", DataFormat=DataFormat.Default)]
		public byte[] unit_status
		{
			get
			{
				return this._unit_status;
			}
			set
			{
				this._unit_status = value;
			}
		}
		private bool _issweep;
		/// <summary>
		/// A bool is written as a varint 0 or 1, and false matches the default, so only true
		/// reaches the wire.
		/// </summary>
		[DefaultValue(false), ProtoMember(16, IsRequired=false, Name="issweep", DataFormat=DataFormat.Default)]
		public bool issweep
		{
			get
			{
				return this._issweep;
			}
			set
			{
				this._issweep = value;
			}
		}
		/// <summary>
		/// Storage for fields whose numbers this class does not map, so they survive a read
		/// followed by a write. It stays null until protobuf-net asks for it with createIfMissing
		/// set.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Names for the int status member. Values start at 1 and run in order, so STATUS_NUMBER
		/// (4) is one past FINISHED and equals the count of real states plus one.
		/// </summary>
		[ProtoContract(Name="STATUS")]
		public enum STATUS
		{
			[ProtoEnum(Name="NONE", Value=1)]
			NONE = 1,
			[ProtoEnum(Name="BATTLING", Value=2)]
			BATTLING,
			[ProtoEnum(Name="FINISHED", Value=3)]
			FINISHED,
			[ProtoEnum(Name="STATUS_NUMBER", Value=4)]
			STATUS_NUMBER
		}
		/// <summary>
		/// Names for the int type member, numbered 1 through 13 in order; TYPE_NUMBER (14) is one
		/// past the last real value. Adding a new kind before TYPE_NUMBER shifts that sentinel, and
		/// any code that bounds a loop or array by it grows with it.
		/// </summary>
		[ProtoContract(Name="TYPE")]
		public enum TYPE
		{
			[ProtoEnum(Name="QUEST", Value=1)]
			QUEST = 1,
			[ProtoEnum(Name="ACTIVITY", Value=2)]
			ACTIVITY,
			[ProtoEnum(Name="ARENA", Value=3)]
			ARENA,
			[ProtoEnum(Name="ROLE_QUEST", Value=4)]
			ROLE_QUEST,
			[ProtoEnum(Name="BOSS", Value=5)]
			BOSS,
			[ProtoEnum(Name="TOURNAMENT", Value=6)]
			TOURNAMENT,
			[ProtoEnum(Name="STRATEGY", Value=7)]
			STRATEGY,
			[ProtoEnum(Name="BOSS_RUSH", Value=8)]
			BOSS_RUSH,
			[ProtoEnum(Name="CONTEST", Value=9)]
			CONTEST,
			[ProtoEnum(Name="AUTO_TEST", Value=10)]
			AUTO_TEST,
			[ProtoEnum(Name="DEBUG_REPORT", Value=11)]
			DEBUG_REPORT,
			[ProtoEnum(Name="CHECK_REPORT", Value=12)]
			CHECK_REPORT,
			[ProtoEnum(Name="DUEL", Value=13)]
			DUEL,
			[ProtoEnum(Name="TYPE_NUMBER", Value=14)]
			TYPE_NUMBER
		}
		/// <summary>
		/// Called by protobuf-net, never by game code, through an explicit interface
		/// implementation. The library helper allocates the store on first use when createIfMissing
		/// is true, and otherwise returns the current store, which may be null.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Progress of one character in a boss-rush event. All members are unsigned varints or bools,
	/// so none of them can hold a negative value, and zero or false values are left off the wire.
	/// </summary>
	[Serializable, ProtoContract(Name="db_character_boss_rush")]
	public class db_character_boss_rush : IExtensible
	{
		private uint _idboss_rush;
		[DefaultValue((long) 0L), ProtoMember(1, IsRequired=false, Name="idboss_rush", DataFormat=DataFormat.TwosComplement)]
		public uint idboss_rush
		{
			get
			{
				return this._idboss_rush;
			}
			set
			{
				this._idboss_rush = value;
			}
		}
		private uint _match;
		[ProtoMember(2, IsRequired=false, Name="match", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint match
		{
			get
			{
				return this._match;
			}
			set
			{
				this._match = value;
			}
		}
		private uint _level;
		[DefaultValue((long) 0L), ProtoMember(3, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
		public uint level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}
		/// <summary>
		/// Two independent flags, finished and uploaded, each written only when true; nothing here
		/// ties one to the other.
		/// </summary>
		private bool _finished;
		[DefaultValue(false), ProtoMember(4, IsRequired=false, Name="finished", DataFormat=DataFormat.Default)]
		public bool finished
		{
			get
			{
				return this._finished;
			}
			set
			{
				this._finished = value;
			}
		}
		private bool _uploaded;
		[ProtoMember(5, IsRequired=false, Name="uploaded", DataFormat=DataFormat.Default), DefaultValue(false)]
		public bool uploaded
		{
			get
			{
				return this._uploaded;
			}
			set
			{
				this._uploaded = value;
			}
		}
		private uint _index;
		[DefaultValue((long) 0L), ProtoMember(6, IsRequired=false, Name="index", DataFormat=DataFormat.TwosComplement)]
		public uint index
		{
			get
			{
				return this._index;
			}
			set
			{
				this._index = value;
			}
		}
		private uint _rank;
		[DefaultValue((long) 0L), ProtoMember(7, IsRequired=false, Name="rank", DataFormat=DataFormat.TwosComplement)]
		public uint rank
		{
			get
			{
				return this._rank;
			}
			set
			{
				this._rank = value;
			}
		}
		private uint _finish_time;
		[DefaultValue((long) 0L), ProtoMember(8, IsRequired=false, Name="finish_time", DataFormat=DataFormat.TwosComplement)]
		public uint finish_time
		{
			get
			{
				return this._finish_time;
			}
			set
			{
				this._finish_time = value;
			}
		}
		/// <summary>
		/// Holds unknown fields between read and write, as in the other classes.
		/// </summary>
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// State of one boss-rush level. It shares idboss_rush, match and level with
	/// db_character_boss_rush and uses the same field numbers 1 to 3 for them, but the two are
	/// separate contracts.
	/// </summary>
	[Serializable, ProtoContract(Name="db_character_boss_rush_level")]
	public class db_character_boss_rush_level : IExtensible
	{
		private uint _idboss_rush;
		[DefaultValue((long) 0L), ProtoMember(1, IsRequired=false, Name="idboss_rush", DataFormat=DataFormat.TwosComplement)]
		public uint idboss_rush
		{
			get
			{
				return this._idboss_rush;
			}
			set
			{
				this._idboss_rush = value;
			}
		}
		private uint _match;
		[DefaultValue((long) 0L), ProtoMember(2, IsRequired=false, Name="match", DataFormat=DataFormat.TwosComplement)]
		public uint match
		{
			get
			{
				return this._match;
			}
			set
			{
				this._match = value;
			}
		}
		private uint _level;
		[ProtoMember(3, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}
		private uint _battle_time;
		[ProtoMember(4, IsRequired=false, Name="battle_time", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint battle_time
		{
			get
			{
				return this._battle_time;
			}
			set
			{
				this._battle_time = value;
			}
		}
		/// <summary>
		/// hp and hp_max are signed and ZigZag-encoded, so a negative hp is carried as sent. No
		/// check ties hp to hp_max.
		/// </summary>
		private int _hp;
		[ProtoMember(5, IsRequired=false, Name="hp", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
		public int hp
		{
			get
			{
				return this._hp;
			}
			set
			{
				this._hp = value;
			}
		}
		private int _hp_max;
		[DefaultValue(0), ProtoMember(6, IsRequired=false, Name="hp_max", DataFormat=DataFormat.ZigZag)]
		public int hp_max
		{
			get
			{
				return this._hp_max;
			}
			set
			{
				this._hp_max = value;
			}
		}
		private bool _attacked;
		[DefaultValue(false), ProtoMember(7, IsRequired=false, Name="attacked", DataFormat=DataFormat.Default)]
		public bool attacked
		{
			get
			{
				return this._attacked;
			}
			set
			{
				this._attacked = value;
			}
		}
		private bool _killed;
		[ProtoMember(8, IsRequired=false, Name="killed", DataFormat=DataFormat.Default), DefaultValue(false)]
		public bool killed
		{
			get
			{
				return this._killed;
			}
			set
			{
				this._killed = value;
			}
		}
		/// <summary>
		/// Initialized to an empty string to match the DefaultValue, so a new instance neither
		/// writes this field nor returns null. A null received from code that sets it directly
		/// would be skipped on write.
		/// </summary>
		private string _hp_str = "";
		[DefaultValue(""), ProtoMember(9, IsRequired=false, Name="hp_str", DataFormat=DataFormat.Default)]
		public string hp_str
		{
			get
			{
				return this._hp_str;
			}
			set
			{
				this._hp_str = value;
			}
		}
		private uint _finish_time;
		/// <summary>
		/// Same unsigned varint encoding as finish_time in db_character_boss_rush.
		/// </summary>
		[DefaultValue((long) 0L), ProtoMember(10, IsRequired=false, Name="finish_time", DataFormat=DataFormat.TwosComplement)]
		public uint finish_time
		{
			get
			{
				return this._finish_time;
			}
			set
			{
				this._finish_time = value;
			}
		}
		private uint _attack_count;
		[ProtoMember(11, IsRequired=false, Name="attack_count", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint attack_count
		{
			get
			{
				return this._attack_count;
			}
			set
			{
				this._attack_count = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// Data about one buddy of a character. The backing fields are grouped before the properties.
	/// Field numbers have gaps (3, 6, 11, 13 and 14 are unused), so an incoming field with one of
	/// those numbers lands in the extension object instead of a property.
	/// </summary>
	[Serializable, ProtoContract(Name="db_character_buddy")]
	public class db_character_buddy : IExtensible
	{
		/// <summary>
		/// Named states numbered from 1, with BUDDY_GOT_NUMBER (5) one past TRASH. No member of
		/// this class is typed with this enum.
		/// </summary>
		[ProtoContract(Name="BUDDY_GOT")]
		public enum BUDDY_GOT
		{
			[ProtoEnum(Name="NONE", Value=1)]
			NONE = 1,
			[ProtoEnum(Name="GETTING", Value=2)]
			GETTING,
			[ProtoEnum(Name="GOT", Value=3)]
			GOT,
			[ProtoEnum(Name="TRASH", Value=4)]
			TRASH,
			[ProtoEnum(Name="BUDDY_GOT_NUMBER", Value=5)]
			BUDDY_GOT_NUMBER
		}
		/// <summary>
		/// States numbered 1 through 5; BUDDY_STATUS_NUMBER (6) is the sentinel one past the last.
		/// </summary>
		[ProtoContract(Name="BUDDY_STATUS")]
		public enum BUDDY_STATUS
		{
			[ProtoEnum(Name="BUDDY_UNKNOWN", Value=1)]
			BUDDY_UNKNOWN = 1,
			[ProtoEnum(Name="BUDDY_LOGINING", Value=2)]
			BUDDY_LOGINING,
			[ProtoEnum(Name="BUDDY_LOGINED", Value=3)]
			BUDDY_LOGINED,
			[ProtoEnum(Name="BUDDY_CARDING", Value=4)]
			BUDDY_CARDING,
			[ProtoEnum(Name="BUDDY_CARDED", Value=5)]
			BUDDY_CARDED,
			[ProtoEnum(Name="BUDDY_STATUS_NUMBER", Value=6)]
			BUDDY_STATUS_NUMBER
		}
		/// <summary>
		/// Codes for the int status member, 1 through 8, with STATUS_NUMBER (9) as the sentinel. An
		/// unset status stays 0 and matches none of them.
		/// </summary>
		[ProtoContract(Name="STATUS")]
		public enum STATUS
		{
			[ProtoEnum(Name="UNKNOWN", Value=1)]
			UNKNOWN = 1,
			[ProtoEnum(Name="REQUESTING", Value=2)]
			REQUESTING,
			[ProtoEnum(Name="REQUESTED", Value=3)]
			REQUESTED,
			[ProtoEnum(Name="BE_REQUESTED", Value=4)]
			BE_REQUESTED,
			[ProtoEnum(Name="ACCEPTING", Value=5)]
			ACCEPTING,
			[ProtoEnum(Name="ACCEPTED", Value=6)]
			ACCEPTED,
			[ProtoEnum(Name="REMOVING", Value=7)]
			REMOVING,
			[ProtoEnum(Name="REMOVED", Value=8)]
			REMOVED,
			[ProtoEnum(Name="STATUS_NUMBER", Value=9)]
			STATUS_NUMBER
		}
		/// <summary>
		/// Backing fields for the properties below. The two string fields start as empty strings,
		/// so name and intro never read as null on a fresh instance.
		/// </summary>
		private ulong _idbuddy;
		private string _name = "";
		private uint _level;
		private uint _login_time;
		private string _intro = "";
		private uint _help_time;
		private uint _help_count;
		private uint _help_point;
		private bool _isbuddy;
		private int _status;
		private uint _status_time;
		private int _boss_hp;
		private int _boss_hp_max;
		private uint _boss_level;
		private uint _boss_time;
		private byte[] _legion;
		private IExtension extensionObject;
		/// <summary>
		/// The key of this record, a 64-bit unsigned varint on field 1; the value zero is not
		/// written.
		/// </summary>
		[DefaultValue((float) 0f), ProtoMember(1, IsRequired=false, Name="idbuddy", DataFormat=DataFormat.TwosComplement)]
		public ulong idbuddy
		{
			get
			{
				return this._idbuddy;
			}
			set
			{
				this._idbuddy = value;
			}
		}
		[DefaultValue(""), ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		/// <summary>
		/// Field number 4: wire numbers, not declaration order, identify members, so renumbering
		/// breaks compatibility with peers while reordering does not.
		/// </summary>
		[ProtoMember(4, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}
		[ProtoMember(5, IsRequired=false, Name="login_time", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint login_time
		{
			get
			{
				return this._login_time;
			}
			set
			{
				this._login_time = value;
			}
		}
		[ProtoMember(7, IsRequired=false, Name="help_time", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint help_time
		{
			get
			{
				return this._help_time;
			}
			set
			{
				this._help_time = value;
			}
		}
		[ProtoMember(8, IsRequired=false, Name="help_count", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint help_count
		{
			get
			{
				return this._help_count;
			}
			set
			{
				this._help_count = value;
			}
		}
		[ProtoMember(9, IsRequired=false, Name="help_point", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint help_point
		{
			get
			{
				return this._help_point;
			}
			set
			{
				this._help_point = value;
			}
		}
		[DefaultValue(false), ProtoMember(10, IsRequired=false, Name="isbuddy", DataFormat=DataFormat.Default)]
		public bool isbuddy
		{
			get
			{
				return this._isbuddy;
			}
			set
			{
				this._isbuddy = value;
			}
		}
		/// <summary>
		/// Holds a STATUS code as a ZigZag int on field 12.
		/// </summary>
		[ProtoMember(12, IsRequired=false, Name="status", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
		public int status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
			}
		}
		[ProtoMember(15, IsRequired=false, Name="status_time", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint status_time
		{
			get
			{
				return this._status_time;
			}
			set
			{
				this._status_time = value;
			}
		}
		/// <summary>
		/// boss_hp and boss_hp_max are ZigZag ints on fields 16 and 17, and nothing checks one
		/// against the other.
		/// </summary>
		[ProtoMember(16, IsRequired=false, Name="boss_hp", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
		public int boss_hp
		{
			get
			{
				return this._boss_hp;
			}
			set
			{
				this._boss_hp = value;
			}
		}
		[DefaultValue(0), ProtoMember(17, IsRequired=false, Name="boss_hp_max", DataFormat=DataFormat.ZigZag)]
		public int boss_hp_max
		{
			get
			{
				return this._boss_hp_max;
			}
			set
			{
				this._boss_hp_max = value;
			}
		}
		[DefaultValue((long) 0L), ProtoMember(18, IsRequired=false, Name="boss_level", DataFormat=DataFormat.TwosComplement)]
		public uint boss_level
		{
			get
			{
				return this._boss_level;
			}
			set
			{
				this._boss_level = value;
			}
		}
		[DefaultValue((long) 0L), ProtoMember(19, IsRequired=false, Name="boss_time", DataFormat=DataFormat.TwosComplement)]
		public uint boss_time
		{
			get
			{
				return this._boss_time;
			}
			set
			{
				this._boss_time = value;
			}
		}
		/// <summary>
		/// Opaque byte payload on field 20, null when not sent.
		/// </summary>
		[DefaultValue(null), ProtoMember(20, IsRequired=false, Name="legion", DataFormat=DataFormat.Default)]
		public byte[] legion
		{
			get
			{
				return this._legion;
			}
			set
			{
				this._legion = value;
			}
		}
		/// <summary>
		/// Declared last but numbered 21. Its backing field starts as an empty string, which
		/// matches the default, so it is left off the wire until it is given text.
		/// </summary>
		[ProtoMember(21, IsRequired=false, Name="intro", DataFormat=DataFormat.Default), DefaultValue("")]
		public string intro
		{
			get
			{
				return this._intro;
			}
			set
			{
				this._intro = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// One command exchanged with a buddy. It carries a numeric command code, text content, a
	/// status and two signed parameters, plus the idbuddy and id keys on fields 1 and 2.
	/// </summary>
	[Serializable, ProtoContract(Name="db_character_buddy_command")]
	public class db_character_buddy_command : IExtensible
	{
		/// <summary>
		/// Codes for the status member: NONE (1), HANDLED (2) and FINISHED (3), with STATUS_NUMBER
		/// (4) as the sentinel.
		/// </summary>
		[ProtoContract(Name="STATUS")]
		public enum STATUS
		{
			[ProtoEnum(Name="NONE", Value=1)]
			NONE = 1,
			[ProtoEnum(Name="HANDLED", Value=2)]
			HANDLED,
			[ProtoEnum(Name="FINISHED", Value=3)]
			FINISHED,
			[ProtoEnum(Name="STATUS_NUMBER", Value=4)]
			STATUS_NUMBER
		}
		private ulong _idbuddy;
		private uint _id;
		private uint _command;
		/// <summary>
		/// Starts as an empty string to match DefaultValue(""), so an empty command text is never
		/// written.
		/// </summary>
		private string _content = "";
		private int _status;
		private int _param0;
		private int _param1;
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired=false, Name="idbuddy", DataFormat=DataFormat.TwosComplement), DefaultValue((float) 0f)]
		public ulong idbuddy
		{
			get
			{
				return this._idbuddy;
			}
			set
			{
				this._idbuddy = value;
			}
		}
		[DefaultValue((long) 0L), ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		[ProtoMember(3, IsRequired=false, Name="command", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint command
		{
			get
			{
				return this._command;
			}
			set
			{
				this._command = value;
			}
		}
		[DefaultValue(""), ProtoMember(4, IsRequired=false, Name="content", DataFormat=DataFormat.Default)]
		public string content
		{
			get
			{
				return this._content;
			}
			set
			{
				this._content = value;
			}
		}
		/// <summary>
		/// Holds a STATUS code as a ZigZag int; 0 means it was never set.
		/// </summary>
		[DefaultValue(0), ProtoMember(5, IsRequired=false, Name="status", DataFormat=DataFormat.ZigZag)]
		public int status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
			}
		}
		[ProtoMember(6, IsRequired=false, Name="param0", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
		public int param0
		{
			get
			{
				return this._param0;
			}
			set
			{
				this._param0 = value;
			}
		}
		[ProtoMember(7, IsRequired=false, Name="param1", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
		public int param1
		{
			get
			{
				return this._param1;
			}
			set
			{
				this._param1 = value;
			}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// One help entry from a buddy. It pairs the buddy key with a time, a signed point amount and
	/// two flags, got and trash; nothing in the class keeps those flags apart.
	/// </summary>
	[Serializable, ProtoContract(Name="db_character_buddy_help")]
	public class db_character_buddy_help : IExtensible
	{
		private ulong _idbuddy;
		[DefaultValue((float) 0f), ProtoMember(1, IsRequired=false, Name="idbuddy", DataFormat=DataFormat.TwosComplement)]
		public ulong idbuddy
		{
			get
			{
				return this._idbuddy;
			}
			set
			{
				this._idbuddy = value;
			}
		}
		private uint _help_time;
		[ProtoMember(2, IsRequired=false, Name="help_time", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
		public uint help_time
		{
			get
			{
				return this._help_time;
			}
			set
			{
				this._help_time = value;
			}
		}
		private int _point;
		/// <summary>
		/// Signed and ZigZag-encoded, so a negative point value costs only a byte or two for small
		/// magnitudes.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="point", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
		public int point
		{
			get
			{
				return this._point;
			}
			set
			{
				this._point = value;
			}
		}
		private bool _got;
		[DefaultValue(false), ProtoMember(4, IsRequired=false, Name="got", DataFormat=DataFormat.Default)]
		public bool got
		{
			get
			{
				return this._got;
			}
			set
			{
				this._got = value;
			}
		}
		private bool _trash;
		[DefaultValue(false), ProtoMember(5, IsRequired=false, Name="trash", DataFormat=DataFormat.Default)]
		public bool trash
		{
			get
			{
				return this._trash;
			}
			set
			{
				this._trash = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
	/// <summary>
	/// A purchase count keyed by an unsigned id; it has the smallest contract here, with two
	/// fields.
	/// </summary>
	[Serializable, ProtoContract(Name="db_character_buy")]
	public class db_character_buy : IExtensible
	{
		private uint _id;
		[DefaultValue((long) 0L), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
		public uint id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		private int _count;
		/// <summary>
		/// Signed and ZigZag-encoded, so a count of -1 encodes in one byte as 1. Zero is not
		/// written and reads back as 0.
		/// </summary>
		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="count", DataFormat=DataFormat.ZigZag)]
		public int count
		{
			get
			{
				return this._count;
			}
			set
			{
				this._count = value;
			}
		}
		private IExtension extensionObject;
		/// <summary>
		/// The same extension hook as the other classes, keeping unknown fields for this contract.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
