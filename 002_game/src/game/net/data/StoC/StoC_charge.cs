/*
 * Defines server-to-client message bodies that protobuf-net turns to and from bytes, one class per
 * message, with ProtoMember tags fixing the wire field numbers. Reader and writer stay compatible
 * only while those tags and their formats stay unchanged. Game code fills or reads the public
 * properties, and protobuf-net reaches the backing fields through them; for list members it uses
 * the getters alone. Optional members carry a DefaultValue, which protobuf-net uses to skip
 * writing a field whose value equals that default. Each class also keeps a private extension slot,
 * so fields with tags it does not declare can be kept rather than dropped, and no state is shared
 * between classes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using game.net.data.StoC;

namespace game.net.data.StoC
{
	/// <summary>
	/// 充值界面刷新
	/// </summary>
	[ProtoContract(Name = @"SCMailCount_0x134")]
	[Serializable]
	public class SCMailCount_0x134 : IExtensible
	{
		/// <summary>
		/// Backing field for the required tag 1; a plain uint with no initializer, so a fresh
		/// instance reports zero until it is set or read from the wire.
		/// </summary>
		private uint _count;
		/// <summary>
		/// IsRequired true makes protobuf-net write this field even when it is zero; TwosComplement
		/// on a uint gives a plain varint, so 5 takes one byte and 300 takes two.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// Lazily filled store for fields whose tags this contract does not declare; it stays null
		/// until the extension machinery asks for it with createIfMissing set.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible implementation that passes the field by ref to protobuf-net's
		/// helper, which creates the store on first demand when createIfMissing is true; the same
		/// pattern repeats in each class here.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 消耗体力
	/// </summary>
	[ProtoContract(Name = @"SCAPEat_0x135")]
	[Serializable]
	public class SCAPEat_0x135 : IExtensible
	{
		/// <summary>
		/// result is the one required member here; ap_count, ap_time and ap are optional, so a
		/// reader cannot tell an absent value from an explicit zero.
		/// </summary>
		private uint _result;
		private uint _ap_count;
		private uint _ap_time;
		/// <summary>
		/// Signed, unlike the other counters in this message, and paired with ZigZag below so
		/// negative values stay short on the wire.
		/// </summary>
		private int _ap;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[DefaultValue((uint)0)]
		[ProtoMember(2, IsRequired = false, Name = @"ap_count", DataFormat = DataFormat.TwosComplement)]
		public uint ap_count
		{
			get { return _ap_count; }
			set { _ap_count = value; }
		}
		[DefaultValue((uint)0)]
		[ProtoMember(3, IsRequired = false, Name = @"ap_time", DataFormat = DataFormat.TwosComplement)]
		public uint ap_time
		{
			get { return _ap_time; }
			set { _ap_time = value; }
		}
		/// <summary>
		/// DefaultValue 0 means protobuf-net omits ap when it is zero; a message without tag 4
		/// leaves _ap at its C# default of 0, so both cases read back the same.
		/// </summary>
		[DefaultValue((int)0)]
		[ProtoMember(4, IsRequired = false, Name = @"ap", DataFormat = DataFormat.ZigZag)]
		public int ap
		{
			get { return _ap; }
			set { _ap = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 购买体力
	/// </summary>
	[ProtoContract(Name = @"SCAPBuy_0x136")]
	[Serializable]
	public class SCAPBuy_0x136 : IExtensible
	{
		private uint _result;
		/// <summary>
		/// Reference-typed required member; a new instance leaves it null until the caller assigns
		/// one or deserialization fills it.
		/// </summary>
		private Consume _consume;
		private int _ap_get;
		private int _ap;
		private uint _ap_time;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// DataFormat.Default on a message-typed member writes it as a nested, length-prefixed
		/// sub-message under tag 2.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"consume", DataFormat = DataFormat.Default)]
		public Consume consume
		{
			get { return _consume; }
			set { _consume = value; }
		}
		/// <summary>
		/// ap_get and ap are ints with ZigZag while ap_time stays a uint with TwosComplement; keep
		/// each format paired with its sign, since changing the format of an existing tag changes
		/// the bytes the other side must decode.
		/// </summary>
		[DefaultValue((int)0)]
		[ProtoMember(3, IsRequired = false, Name = @"ap_get", DataFormat = DataFormat.ZigZag)]
		public int ap_get
		{
			get { return _ap_get; }
			set { _ap_get = value; }
		}
		[DefaultValue((int)0)]
		[ProtoMember(4, IsRequired = false, Name = @"ap", DataFormat = DataFormat.ZigZag)]
		public int ap
		{
			get { return _ap; }
			set { _ap = value; }
		}
		[DefaultValue((uint)0)]
		[ProtoMember(5, IsRequired = false, Name = @"ap_time", DataFormat = DataFormat.TwosComplement)]
		public uint ap_time
		{
			get { return _ap_time; }
			set { _ap_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 购买卡牌栏位
	/// </summary>
	[ProtoContract(Name = @"SCCardMaxBuy_0x137")]
	[Serializable]
	public class SCCardMaxBuy_0x137 : IExtensible
	{
		private uint _result;
		private Consume _consume;
		/// <summary>
		/// Optional, so a zero card_max is not written and the reader sees zero either way.
		/// </summary>
		private uint _card_max;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(2, IsRequired = true, Name = @"consume", DataFormat = DataFormat.Default)]
		public Consume consume
		{
			get { return _consume; }
			set { _consume = value; }
		}
		[DefaultValue((uint)0)]
		[ProtoMember(3, IsRequired = false, Name = @"card_max", DataFormat = DataFormat.TwosComplement)]
		public uint card_max
		{
			get { return _card_max; }
			set { _card_max = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 所有活动count刷新
	/// </summary>
	[ProtoContract(Name = @"SCActivityRefreshAll_0x138")]
	[Serializable]
	public class SCActivityRefreshAll_0x138 : IExtensible
	{
		/// <summary>
		/// Readonly and created up front, so the property never returns null and a message with no
		/// entries yields an empty list.
		/// </summary>
		private readonly List<db_character_activity> _character_activitys = new List<db_character_activity>();
		/// <summary>
		/// Repeated field with no setter; protobuf-net writes one tag-1 entry per element and, on
		/// reading, adds decoded items into this existing list.
		/// </summary>
		[ProtoMember(1, Name = @"character_activitys", DataFormat = DataFormat.Default)]
		public List<db_character_activity> character_activitys
		{
			get { return _character_activitys; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 单个活动count刷新
	/// </summary>
	[ProtoContract(Name = @"SCActivityRefresh_0x139")]
	[Serializable]
	public class SCActivityRefresh_0x139 : IExtensible
	{
		private uint _idactivity;
		/// <summary>
		/// Same getter-only list pattern; deserializing into an instance that already holds ids
		/// appends to them rather than replacing them.
		/// </summary>
		private readonly List<uint> _idquests = new List<uint>();
		[ProtoMember(1, IsRequired = true, Name = @"idactivity", DataFormat = DataFormat.TwosComplement)]
		public uint idactivity
		{
			get { return _idactivity; }
			set { _idactivity = value; }
		}
		/// <summary>
		/// TwosComplement on a repeated uint writes each id as its own varint under tag 2; no
		/// packed encoding is requested here.
		/// </summary>
		[ProtoMember(2, Name = @"idquests", DataFormat = DataFormat.TwosComplement)]
		public List<uint> idquests
		{
			get { return _idquests; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 购买活动次数
	/// </summary>
	[ProtoContract(Name = @"SCActivityBuy_0x13A")]
	[Serializable]
	public class SCActivityBuy_0x13A : IExtensible
	{
		/// <summary>
		/// Mix of required and optional tags: result, idactivity and consume are always written,
		/// while count and buy_count are dropped when zero.
		/// </summary>
		private uint _result;
		private uint _idactivity;
		private Consume _consume;
		private int _count;
		private int _buy_count;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(2, IsRequired = true, Name = @"idactivity", DataFormat = DataFormat.TwosComplement)]
		public uint idactivity
		{
			get { return _idactivity; }
			set { _idactivity = value; }
		}
		[ProtoMember(3, IsRequired = true, Name = @"consume", DataFormat = DataFormat.Default)]
		public Consume consume
		{
			get { return _consume; }
			set { _consume = value; }
		}
		/// <summary>
		/// Signed ZigZag int, so a value such as -3 encodes as 5 and still fits in one byte.
		/// </summary>
		[DefaultValue((int)0)]
		[ProtoMember(4, IsRequired = false, Name = @"count", DataFormat = DataFormat.ZigZag)]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		[DefaultValue((int)0)]
		[ProtoMember(5, IsRequired = false, Name = @"buy_count", DataFormat = DataFormat.ZigZag)]
		public int buy_count
		{
			get { return _buy_count; }
			set { _buy_count = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// boss主界面
	/// </summary>
	[ProtoContract(Name = @"SCEventBossRefresh_0x140")]
	[Serializable]
	public class SCEventBossRefresh_0x140 : IExtensible
	{
		private uint _result;
		/// <summary>
		/// Optional nested message; DefaultValue(null) means it is left out when null, and a reader
		/// that gets no tag 2 sees null, so callers must check before use.
		/// </summary>
		private CharacterEventBoss _event_boss;
		private int _boss_ap;
		/// <summary>
		/// Unsigned time value sent as a plain varint and skipped when zero.
		/// </summary>
		private uint _boss_ap_time;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, Name = @"event_boss", DataFormat = DataFormat.Default)]
		public CharacterEventBoss event_boss
		{
			get { return _event_boss; }
			set { _event_boss = value; }
		}
		[DefaultValue((int)0)]
		[ProtoMember(3, IsRequired = false, Name = @"boss_ap", DataFormat = DataFormat.ZigZag)]
		public int boss_ap
		{
			get { return _boss_ap; }
			set { _boss_ap = value; }
		}
		[DefaultValue((uint)0)]
		[ProtoMember(4, IsRequired = false, Name = @"boss_ap_time", DataFormat = DataFormat.TwosComplement)]
		public uint boss_ap_time
		{
			get { return _boss_ap_time; }
			set { _boss_ap_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Boss挑战
	/// </summary>
	[ProtoContract(Name = @"SCEventBossChallenge_0x141")]
	[Serializable]
	public class SCEventBossChallenge_0x141 : IExtensible
	{
		private uint _result;
		/// <summary>
		/// 64-bit id as a varint: a small id takes one byte, while values near the top of the ulong
		/// range take up to ten.
		/// </summary>
		private ulong _idopponent;
		private uint _level;
		/// <summary>
		/// Raw bytes carried as a length-delimited field under tag 4; when null the field is not
		/// written, and a reader without tag 4 keeps null.
		/// </summary>
		private byte[] _data;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[DefaultValue((ulong)0)]
		[ProtoMember(2, IsRequired = false, Name = @"idopponent", DataFormat = DataFormat.TwosComplement)]
		public ulong idopponent
		{
			get { return _idopponent; }
			set { _idopponent = value; }
		}
		[DefaultValue((uint)0)]
		[ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(4, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
		public byte[] data
		{
			get { return _data; }
			set { _data = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Boss助攻
	/// </summary>
	[ProtoContract(Name = @"SCEventBossAssist_0x142")]
	[Serializable]
	public class SCEventBossAssist_0x142 : IExtensible
	{
		/// <summary>
		/// Both members are required and there is no result field, so each instance writes tags 1
		/// and 2 even when they are zero.
		/// </summary>
		private ulong _idbuddy;
		private uint _level;
		[ProtoMember(1, IsRequired = true, Name = @"idbuddy", DataFormat = DataFormat.TwosComplement)]
		public ulong idbuddy
		{
			get { return _idbuddy; }
			set { _idbuddy = value; }
		}
		[ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 统计Boss低价
	/// </summary>
	[ProtoContract(Name = @"SCEventBossBonus_0x143")]
	[Serializable]
	public class SCEventBossBonus_0x143 : IExtensible
	{
		private uint _result;
		/// <summary>
		/// Optional nested message left out when null; score beside it is dropped when zero.
		/// </summary>
		private Treasures _bonuses;
		private uint _score;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, Name = @"bonuses", DataFormat = DataFormat.Default)]
		public Treasures bonuses
		{
			get { return _bonuses; }
			set { _bonuses = value; }
		}
		[DefaultValue((uint)0)]
		[ProtoMember(3, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
		public uint score
		{
			get { return _score; }
			set { _score = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 购买Boss体力
	/// </summary>
	[ProtoContract(Name = @"SCEventBossApBuy_0x144")]
	[Serializable]
	public class SCEventBossApBuy_0x144 : IExtensible
	{
		private uint _result;
		/// <summary>
		/// Same shape as the 0x136 reply minus ap_get, with boss_ap and boss_ap_time in the places
		/// of ap and ap_time and the same formats.
		/// </summary>
		private Consume _consume;
		private int _boss_ap;
		private uint _boss_ap_time;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(2, IsRequired = true, Name = @"consume", DataFormat = DataFormat.Default)]
		public Consume consume
		{
			get { return _consume; }
			set { _consume = value; }
		}
		[DefaultValue((int)0)]
		[ProtoMember(3, IsRequired = false, Name = @"boss_ap", DataFormat = DataFormat.ZigZag)]
		public int boss_ap
		{
			get { return _boss_ap; }
			set { _boss_ap = value; }
		}
		[DefaultValue((uint)0)]
		[ProtoMember(4, IsRequired = false, Name = @"boss_ap_time", DataFormat = DataFormat.TwosComplement)]
		public uint boss_ap_time
		{
			get { return _boss_ap_time; }
			set { _boss_ap_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// boss申请帮助
	/// </summary>
	[ProtoContract(Name = @"SCEventBossWantChallenge_0x145")]
	[Serializable]
	public class SCEventBossWantChallenge_0x145 : IExtensible
	{
		private uint _result;
		private ulong _idopponent;
		private uint _level;
		/// <summary>
		/// Getter-only list of nested messages; each element is written as its own length-prefixed
		/// tag-4 entry, and the list is empty, not null, when none arrive.
		/// </summary>
		private readonly List<db_character_buddy> _help_users = new List<db_character_buddy>();
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[DefaultValue((ulong)0)]
		[ProtoMember(2, IsRequired = false, Name = @"idopponent", DataFormat = DataFormat.TwosComplement)]
		public ulong idopponent
		{
			get { return _idopponent; }
			set { _idopponent = value; }
		}
		[DefaultValue((uint)0)]
		[ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}
		[ProtoMember(4, Name = @"help_users", DataFormat = DataFormat.Default)]
		public List<db_character_buddy> help_users
		{
			get { return _help_users; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Boss变化
	/// </summary>
	[ProtoContract(Name = @"SCEventBossChange_0x146")]
	[Serializable]
	public class SCEventBossChange_0x146 : IExtensible
	{
		/// <summary>
		/// idbuddy is the only required member; every other field is optional, so a message may
		/// carry any subset of the remaining values.
		/// </summary>
		private ulong _idbuddy;
		private int _level;
		/// <summary>
		/// boss_hp and boss_hp_max are signed ZigZag ints, so a negative value round-trips in few
		/// bytes and zero is not written.
		/// </summary>
		private int _boss_hp;
		/// <summary>
		/// bool with DataFormat.Default travels as a varint 0 or 1 and is omitted when false.
		/// </summary>
		private bool _killed;
		/// <summary>
		/// Initialized to "" to match its DefaultValue, so a message without tag 5 reads back as ""
		/// rather than null, and an empty string is not written.
		/// </summary>
		private string _kill_player = "";
		private int _boss_hp_max;
		private uint _boss_time;
		[ProtoMember(1, IsRequired = true, Name = @"idbuddy", DataFormat = DataFormat.TwosComplement)]
		public ulong idbuddy
		{
			get { return _idbuddy; }
			set { _idbuddy = value; }
		}
		[DefaultValue((int)0)]
		[ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.ZigZag)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		[DefaultValue((int)0)]
		[ProtoMember(3, IsRequired = false, Name = @"boss_hp", DataFormat = DataFormat.ZigZag)]
		public int boss_hp
		{
			get { return _boss_hp; }
			set { _boss_hp = value; }
		}
		[DefaultValue(false)]
		[ProtoMember(4, IsRequired = false, Name = @"killed", DataFormat = DataFormat.Default)]
		public bool killed
		{
			get { return _killed; }
			set { _killed = value; }
		}
		[DefaultValue("")]
		[ProtoMember(5, IsRequired = false, Name = @"kill_player", DataFormat = DataFormat.Default)]
		public string kill_player
		{
			get { return _kill_player; }
			set { _kill_player = value; }
		}
		[DefaultValue((int)0)]
		[ProtoMember(6, IsRequired = false, Name = @"boss_hp_max", DataFormat = DataFormat.ZigZag)]
		public int boss_hp_max
		{
			get { return _boss_hp_max; }
			set { _boss_hp_max = value; }
		}
		[DefaultValue((uint)0)]
		[ProtoMember(7, IsRequired = false, Name = @"boss_time", DataFormat = DataFormat.TwosComplement)]
		public uint boss_time
		{
			get { return _boss_time; }
			set { _boss_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Boss低价兑换
	/// </summary>
	[ProtoContract(Name = @"SCEventBossScoreBonus_0x147")]
	[Serializable]
	public class SCEventBossScoreBonus_0x147 : IExtensible
	{
		private uint _result;
		/// <summary>
		/// Repeated uint list under tag 2, written element by element between the required result
		/// and the optional bonuses message.
		/// </summary>
		private readonly List<uint> _scores = new List<uint>();
		private Treasures _bonuses;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(2, Name = @"scores", DataFormat = DataFormat.TwosComplement)]
		public List<uint> scores
		{
			get { return _scores; }
		}
		[DefaultValue(null)]
		[ProtoMember(3, IsRequired = false, Name = @"bonuses", DataFormat = DataFormat.Default)]
		public Treasures bonuses
		{
			get { return _bonuses; }
			set { _bonuses = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Boss商店
	/// </summary>
	[ProtoContract(Name = @"SCEventBossBuyItem_0x148")]
	[Serializable]
	public class SCEventBossBuyItem_0x148 : IExtensible
	{
		private uint _result;
		/// <summary>
		/// Required id, written even when zero, alongside the required consume message.
		/// </summary>
		private uint _id;
		private Consume _consume;
		/// <summary>
		/// A single nested Treasure rather than the Treasures used by the bonus messages; optional,
		/// so it may be null on the receiving side.
		/// </summary>
		private Treasure _bonus;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[ProtoMember(3, IsRequired = true, Name = @"consume", DataFormat = DataFormat.Default)]
		public Consume consume
		{
			get { return _consume; }
			set { _consume = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(4, IsRequired = false, Name = @"bonus", DataFormat = DataFormat.Default)]
		public Treasure bonus
		{
			get { return _bonus; }
			set { _bonus = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 英雄复活
	/// </summary>
	[ProtoContract(Name = @"SCBattleRevive_0x149")]
	[Serializable]
	public class SCBattleRevive_0x149 : IExtensible
	{
		private uint _result;
		/// <summary>
		/// All three members are required, so each one is written on every serialization even when
		/// it is zero or null-free.
		/// </summary>
		private uint _type;
		private Consume _consume;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		[ProtoMember(3, IsRequired = true, Name = @"consume", DataFormat = DataFormat.Default)]
		public Consume consume
		{
			get { return _consume; }
			set { _consume = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// charge准备
	/// </summary>
	[ProtoContract(Name = @"SCChargePrepare_0x14A")]
	[Serializable]
	public class SCChargePrepare_0x14A : IExtensible
	{
		private uint _result;
		private uint _id;
		/// <summary>
		/// All three members are required plain varints; a zero count is still written.
		/// </summary>
		private uint _count;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[ProtoMember(3, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]
		public uint count
		{
			get { return _count; }
			set { _count = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 金币交易
	/// </summary>
	[ProtoContract(Name = @"SCGoldBuy_0x14B")]
	[Serializable]
	public class SCGoldBuy_0x14B : IExtensible
	{
		private uint _result;
		/// <summary>
		/// Required signed int with ZigZag: a gold of 0 is still written, since IsRequired
		/// overrides the default-skipping used for optional fields.
		/// </summary>
		private int _gold;
		private Treasures _bonuses;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(2, IsRequired = true, Name = @"gold", DataFormat = DataFormat.ZigZag)]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(3, IsRequired = false, Name = @"bonuses", DataFormat = DataFormat.Default)]
		public Treasures bonuses
		{
			get { return _bonuses; }
			set { _bonuses = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 月卡领取充值初始化
	/// </summary>
	[ProtoContract(Name = @"SCMonthCardPrepare_0x14C")]
	[Serializable]
	public class SCMonthCardPrepare_0x14C : IExtensible
	{
		/// <summary>
		/// Single required member, so the serialized body always holds at least the tag-1 key and
		/// its varint.
		/// </summary>
		private uint _result;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
