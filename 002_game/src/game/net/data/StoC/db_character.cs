#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

namespace game.net.data.StoC
{
  /// <summary>
  /// ProtoContract names the message "db_character" for schema export and type naming; the class
  /// name can change without altering the wire bytes, because members are matched by number and not
  /// by name. Serializable also marks the type for .NET runtime serialization, which uses the
  /// private fields, not the ProtoMember numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character")]
  public class db_character : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The parameterless public constructor is the path the serializer uses, so a fresh or decoded
    /// instance starts with every number at 0, every bool false and both strings "", before wire
    /// values overwrite any of them.
    /// </summary>
    public db_character() {}
    
    /// <summary>
    /// Field 1 as a plain varint: its key is the single byte 0x08 ((1 &lt;&lt; 3) | 0), and a value
    /// of 300 follows as 0xAC 0x02. A ulong at its maximum needs ten value bytes.
    /// </summary>
    private ulong _id;
    /// <summary>
    /// With IsRequired false and a DefaultValue of 0, protobuf-net writes nothing for id while it
    /// is 0. The reader then keeps the constructor's 0, so "sent as 0" and "not sent" decode the
    /// same way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong id
    {
      // No member here validates or transforms; each getter returns the stored field unchanged.
      get { return _id; }
      // The setter accepts any ulong with no check or change notification, and the serializer
      // assigns through it, so any logic added to a setter here would also run on every decode.
      set { _id = value; }
    }

    /// <summary>
    /// The "" initializer makes name non-null after construction and after a decode that lacks
    /// field 2. The setter below still accepts null, so readers of name cannot rely on it being
    /// non-null once other code has assigned it.
    /// </summary>
    private string _name = "";
    /// <summary>
    /// Strings go out length-delimited: the key for field 2 is 0x12 ((2 &lt;&lt; 3) | 2), then a
    /// varint byte count, then the UTF-8 bytes, e.g. "abc" becomes 0x12 0x03 then three bytes. An
    /// empty name equals the DefaultValue and is not written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// Numbering jumps from 2 to 17, so 3 through 16 have no member here; a payload that carries
    /// them is kept in extensionObject. From field 16 upward each key takes two bytes: (17 &lt;&lt;
    /// 3) | 0 = 136, written as 0x88 0x01.
    /// </summary>
    private uint _register_time;
    /// <summary>
    /// TwosComplement on a uint is an ordinary unsigned varint: values 0 to 127 take one byte and
    /// 4294967295 takes five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"register_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint register_time
    {
      get { return _register_time; }
      set { _register_time = value; }
    }

    /// <summary>
    /// Field 18 is followed by 21, so 19 and 20 are also unassigned here and would land in the
    /// extension object if received.
    /// </summary>
    private uint _last_login;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"last_login", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_login
    {
      get { return _last_login; }
      set { _last_login = value; }
    }

    /// <summary>
    /// This is the first signed member using ZigZag. The encoding maps n to (n &lt;&lt; 1) ^ (n
    /// &gt;&gt; 31), so 0, -1, 1, -2 become 0, 1, 2, 3. A value of -1 costs one byte, where
    /// TwosComplement on an int would sign-extend it to ten.
    /// </summary>
    private int _level;
    /// <summary>
    /// The DataFormat must match how the other side declares field 21. If it reads the field as a
    /// plain signed varint, the 0x01 written for level = -1 decodes as 1, and no error is raised.
    /// Switching this attribute changes the wire bytes for every value except 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    /// <summary>
    /// Like every int in this class, gold may be negative. ZigZag keeps small negatives as short as
    /// small positives, and int.MinValue maps to 4294967295, which takes five bytes.
    /// </summary>
    private int _gold;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }

    /// <summary>
    /// gold_bind and gold are separate fields 23 and 22; the class keeps no relation between them.
    /// </summary>
    private int _gold_bind;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"gold_bind", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_bind
    {
      get { return _gold_bind; }
      set { _gold_bind = value; }
    }

    private int _money;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }

    /// <summary>
    /// friend_point and friend_point_limit (field 83) are independent ints; nothing here keeps one
    /// at or below the other.
    /// </summary>
    private int _friend_point;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"friend_point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friend_point
    {
      get { return _friend_point; }
      set { _friend_point = value; }
    }

    private int _exp;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }

    /// <summary>
    /// A bool with DataFormat.Default goes out as a varint 0 or 1 under key 0xD8 0x01 ((27 &lt;&lt;
    /// 3) = 216). Because false is the DefaultValue, only true is ever written.
    /// </summary>
    private bool _gm;
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"gm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool gm
    {
      get { return _gm; }
      set { _gm = value; }
    }

    /// <summary>
    /// As a uint, vip_level cannot go below 0. Code that subtracts from it wraps around to a large
    /// value, not a negative one, unless the context is checked.
    /// </summary>
    private uint _vip_level;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vip_level
    {
      get { return _vip_level; }
      set { _vip_level = value; }
    }

    /// <summary>
    /// ap (field 29) and ap_max (field 30) are stored separately with no clamping, so ap may hold a
    /// value above ap_max if a sender or caller sets it so.
    /// </summary>
    private int _ap;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"ap", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ap
    {
      get { return _ap; }
      set { _ap = value; }
    }

    private int _ap_max;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"ap_max", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ap_max
    {
      get { return _ap_max; }
      set { _ap_max = value; }
    }

    private int _ap_fruit_shard;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"ap_fruit_shard", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ap_fruit_shard
    {
      get { return _ap_fruit_shard; }
      set { _ap_fruit_shard = value; }
    }

    /// <summary>
    /// The uint members with "time" in their names have the same range as any other uint here, 0 to
    /// 4294967295. The class itself gives these numbers no unit.
    /// </summary>
    private uint _ap_time;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"ap_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ap_time
    {
      get { return _ap_time; }
      set { _ap_time = value; }
    }

    /// <summary>
    /// The boss_ap trio, fields 33 to 35, repeats the type and format pattern of fields 29, 31 and
    /// 32: two ZigZag ints and a TwosComplement uint.
    /// </summary>
    private int _boss_ap;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"boss_ap", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_ap
    {
      get { return _boss_ap; }
      set { _boss_ap = value; }
    }

    private int _boss_ap_fruit_shard;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"boss_ap_fruit_shard", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_ap_fruit_shard
    {
      get { return _boss_ap_fruit_shard; }
      set { _boss_ap_fruit_shard = value; }
    }

    private uint _boss_ap_time;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"boss_ap_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint boss_ap_time
    {
      get { return _boss_ap_time; }
      set { _boss_ap_time = value; }
    }

    /// <summary>
    /// training_refresh_free is a uint at field 36, while training_refresh at field 49 is a ZigZag
    /// int; the two differ in signedness and encoding and are not linked in code.
    /// </summary>
    private uint _training_refresh_free;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"training_refresh_free", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint training_refresh_free
    {
      get { return _training_refresh_free; }
      set { _training_refresh_free = value; }
    }

    /// <summary>
    /// rob uses ZigZag like the other ints, so it can carry negative values.
    /// </summary>
    private int _rob;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"rob", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rob
    {
      get { return _rob; }
      set { _rob = value; }
    }

    /// <summary>
    /// buddy_max and card_max, fields 38 and 39, are unsigned. Writing a negative count into them
    /// from an int needs an explicit cast, which wraps.
    /// </summary>
    private uint _buddy_max;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"buddy_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buddy_max
    {
      get { return _buddy_max; }
      set { _buddy_max = value; }
    }

    private uint _card_max;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"card_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_max
    {
      get { return _card_max; }
      set { _card_max = value; }
    }

    private uint _idcard_help;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"idcard_help", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_help
    {
      get { return _idcard_help; }
      set { _idcard_help = value; }
    }

    private uint _online_time;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"online_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint online_time
    {
      get { return _online_time; }
      set { _online_time = value; }
    }

    private uint _online_time_today;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"online_time_today", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint online_time_today
    {
      get { return _online_time_today; }
      set { _online_time_today = value; }
    }

    /// <summary>
    /// team sits at field 43 as a uint; together with its neighbours it shows that from 21 onward
    /// the numbers run without gaps up to 106.
    /// </summary>
    private uint _team;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint team
    {
      get { return _team; }
      set { _team = value; }
    }

    private int _card_shard;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"card_shard", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int card_shard
    {
      get { return _card_shard; }
      set { _card_shard = value; }
    }

    private int _jewel;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"jewel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int jewel
    {
      get { return _jewel; }
      set { _jewel = value; }
    }

    private int _gold_ticket_shard;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"gold_ticket_shard", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_ticket_shard
    {
      get { return _gold_ticket_shard; }
      set { _gold_ticket_shard = value; }
    }

    private int _silver_ticket_shard;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"silver_ticket_shard", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int silver_ticket_shard
    {
      get { return _silver_ticket_shard; }
      set { _silver_ticket_shard = value; }
    }

    private int _revival_fruit_shard;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"revival_fruit_shard", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int revival_fruit_shard
    {
      get { return _revival_fruit_shard; }
      set { _revival_fruit_shard = value; }
    }

    /// <summary>
    /// Field 49 is the last number below 50. All keys from 16 to 2047 take the same two bytes, so
    /// renumbering within that span does not change message size.
    /// </summary>
    private int _training_refresh;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"training_refresh", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int training_refresh
    {
      get { return _training_refresh; }
      set { _training_refresh = value; }
    }

    private uint _leadership;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"leadership", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint leadership
    {
      get { return _leadership; }
      set { _leadership = value; }
    }

    private uint _tactic;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"tactic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tactic
    {
      get { return _tactic; }
      set { _tactic = value; }
    }

    private uint _adviser_count;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"adviser_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint adviser_count
    {
      get { return _adviser_count; }
      set { _adviser_count = value; }
    }

    /// <summary>
    /// activity_coin is one of several independent int counters; the class offers no totals or
    /// cross-checks between them.
    /// </summary>
    private int _activity_coin;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"activity_coin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activity_coin
    {
      get { return _activity_coin; }
      set { _activity_coin = value; }
    }

    private uint _next_refresh_time;
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_refresh_time
    {
      get { return _next_refresh_time; }
      set { _next_refresh_time = value; }
    }

    /// <summary>
    /// first_draw (55) and first_draw_ten (56) are independent flags; both may be true, both false,
    /// or either alone.
    /// </summary>
    private bool _first_draw;
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"first_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool first_draw
    {
      get { return _first_draw; }
      set { _first_draw = value; }
    }

    private bool _first_draw_ten;
    [global::System.ComponentModel.DefaultValue(default(bool))]
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"first_draw_ten", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool first_draw_ten
    {
      get { return _first_draw_ten; }
      set { _first_draw_ten = value; }
    }

    /// <summary>
    /// achievement_point is signed with ZigZag like the other point and coin counters.
    /// </summary>
    private int _achievement_point;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"achievement_point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int achievement_point
    {
      get { return _achievement_point; }
      set { _achievement_point = value; }
    }

    private uint _weapon_advanced_id;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"weapon_advanced_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint weapon_advanced_id
    {
      get { return _weapon_advanced_id; }
      set { _weapon_advanced_id = value; }
    }

    private uint _weapon_advanced_card_id;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"weapon_advanced_card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint weapon_advanced_card_id
    {
      get { return _weapon_advanced_card_id; }
      set { _weapon_advanced_card_id = value; }
    }

    private int _arena_coin;
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"arena_coin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int arena_coin
    {
      get { return _arena_coin; }
      set { _arena_coin = value; }
    }

    private int _arena_refresh;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"arena_refresh", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int arena_refresh
    {
      get { return _arena_refresh; }
      set { _arena_refresh = value; }
    }

    private int _arena_challenge;
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"arena_challenge", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int arena_challenge
    {
      get { return _arena_challenge; }
      set { _arena_challenge = value; }
    }

    /// <summary>
    /// The three mystery_shop_refresh members (fields 63, 65 and 66) are all uints and are not
    /// grouped in code; daily_coin (64) sits between them in numbering only.
    /// </summary>
    private uint _mystery_shop_refresh_count;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"mystery_shop_refresh_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mystery_shop_refresh_count
    {
      get { return _mystery_shop_refresh_count; }
      set { _mystery_shop_refresh_count = value; }
    }

    private int _daily_coin;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"daily_coin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int daily_coin
    {
      get { return _daily_coin; }
      set { _daily_coin = value; }
    }

    private uint _mystery_shop_refresh_time;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"mystery_shop_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mystery_shop_refresh_time
    {
      get { return _mystery_shop_refresh_time; }
      set { _mystery_shop_refresh_time = value; }
    }

    private uint _mystery_shop_refresh_item;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"mystery_shop_refresh_item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mystery_shop_refresh_item
    {
      get { return _mystery_shop_refresh_item; }
      set { _mystery_shop_refresh_item = value; }
    }

    private uint _last_ap_eat_time;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"last_ap_eat_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_ap_eat_time
    {
      get { return _last_ap_eat_time; }
      set { _last_ap_eat_time = value; }
    }

    /// <summary>
    /// The attribute order here, ProtoMember before DefaultValue, differs from the bools above but
    /// has no effect. C# attributes on a member are unordered.
    /// </summary>
    private bool _adduser_first_draw;
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"adduser_first_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool adduser_first_draw
    {
      get { return _adduser_first_draw; }
      set { _adduser_first_draw = value; }
    }

    private bool _adduser_friend_first_draw;
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"adduser_friend_first_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool adduser_friend_first_draw
    {
      get { return _adduser_friend_first_draw; }
      set { _adduser_friend_first_draw = value; }
    }

    private uint _shard_shop_delivery_id;
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"shard_shop_delivery_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shard_shop_delivery_id
    {
      get { return _shard_shop_delivery_id; }
      set { _shard_shop_delivery_id = value; }
    }

    /// <summary>
    /// isdummy follows the same bool rule: false is never written, so an instance decoded from a
    /// payload without field 71 reports false.
    /// </summary>
    private bool _isdummy;
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"isdummy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isdummy
    {
      get { return _isdummy; }
      set { _isdummy = value; }
    }

    /// <summary>
    /// charge_first is a uint (field 72) while charge_first_bonus (field 77) is a bool; they share
    /// a prefix but not a type.
    /// </summary>
    private uint _charge_first;
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"charge_first", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint charge_first
    {
      get { return _charge_first; }
      set { _charge_first = value; }
    }

    private uint _charge_idcount;
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"charge_idcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint charge_idcount
    {
      get { return _charge_idcount; }
      set { _charge_idcount = value; }
    }

    private uint _vip_time;
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"vip_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vip_time
    {
      get { return _vip_time; }
      set { _vip_time = value; }
    }

    private uint _vip_bonus;
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"vip_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vip_bonus
    {
      get { return _vip_bonus; }
      set { _vip_bonus = value; }
    }

    private uint _vip_bonus_daily;
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"vip_bonus_daily", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vip_bonus_daily
    {
      get { return _vip_bonus_daily; }
      set { _vip_bonus_daily = value; }
    }

    /// <summary>
    /// Only true is written for charge_first_bonus, so a receiver cannot tell "explicitly false"
    /// from "absent".
    /// </summary>
    private bool _charge_first_bonus;
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"charge_first_bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool charge_first_bonus
    {
      get { return _charge_first_bonus; }
      set { _charge_first_bonus = value; }
    }

    private uint _login_bonus;
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"login_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint login_bonus
    {
      get { return _login_bonus; }
      set { _login_bonus = value; }
    }

    private uint _appreview_time;
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"appreview_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint appreview_time
    {
      get { return _appreview_time; }
      set { _appreview_time = value; }
    }

    /// <summary>
    /// collection_score and collection_card_count (80 and 81) are kept apart with no derived
    /// relation in this class.
    /// </summary>
    private int _collection_score;
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"collection_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int collection_score
    {
      get { return _collection_score; }
      set { _collection_score = value; }
    }

    private int _collection_card_count;
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"collection_card_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int collection_card_count
    {
      get { return _collection_card_count; }
      set { _collection_card_count = value; }
    }

    private int _tournament_coin;
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"tournament_coin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int tournament_coin
    {
      get { return _tournament_coin; }
      set { _tournament_coin = value; }
    }

    private int _friend_point_limit;
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"friend_point_limit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friend_point_limit
    {
      get { return _friend_point_limit; }
      set { _friend_point_limit = value; }
    }

    private uint _daily_arena_activity;
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"daily_arena_activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint daily_arena_activity
    {
      get { return _daily_arena_activity; }
      set { _daily_arena_activity = value; }
    }

    private uint _daily_arena_bonus;
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"daily_arena_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint daily_arena_bonus
    {
      get { return _daily_arena_bonus; }
      set { _daily_arena_bonus = value; }
    }

    private int _sweep_ap;
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"sweep_ap", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sweep_ap
    {
      get { return _sweep_ap; }
      set { _sweep_ap = value; }
    }

    /// <summary>
    /// sweep_ap_time is a uint beside the ZigZag int sweep_ap, the same pairing used for ap and
    /// ap_time.
    /// </summary>
    private uint _sweep_ap_time;
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"sweep_ap_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sweep_ap_time
    {
      get { return _sweep_ap_time; }
      set { _sweep_ap_time = value; }
    }

    /// <summary>
    /// A true name_changed is written; false is left out like every other bool default.
    /// </summary>
    private bool _name_changed;
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"name_changed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool name_changed
    {
      get { return _name_changed; }
      set { _name_changed = value; }
    }

    private uint _silvercard_time;
    [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"silvercard_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint silvercard_time
    {
      get { return _silvercard_time; }
      set { _silvercard_time = value; }
    }

    private uint _gift_version;
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"gift_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gift_version
    {
      get { return _gift_version; }
      set { _gift_version = value; }
    }

    private uint _strategy_challenge;
    [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"strategy_challenge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint strategy_challenge
    {
      get { return _strategy_challenge; }
      set { _strategy_challenge = value; }
    }

    private int _boss_rush_ap;
    [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"boss_rush_ap", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_rush_ap
    {
      get { return _boss_rush_ap; }
      set { _boss_rush_ap = value; }
    }

    /// <summary>
    /// The gold_mystery_shop pair (93 and 94) mirrors mystery_shop_refresh_count and
    /// mystery_shop_refresh_time in type and format but uses its own field numbers.
    /// </summary>
    private uint _gold_mystery_shop_refresh_count;
    [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"gold_mystery_shop_refresh_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_mystery_shop_refresh_count
    {
      get { return _gold_mystery_shop_refresh_count; }
      set { _gold_mystery_shop_refresh_count = value; }
    }

    private uint _gold_mystery_shop_refresh_time;
    [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"gold_mystery_shop_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gold_mystery_shop_refresh_time
    {
      get { return _gold_mystery_shop_refresh_time; }
      set { _gold_mystery_shop_refresh_time = value; }
    }

    private uint _charge_time;
    [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"charge_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint charge_time
    {
      get { return _charge_time; }
      set { _charge_time = value; }
    }

    /// <summary>
    /// intro is the second string field. The "" initializer makes a decode without field 96 leave
    /// it empty rather than null, and its key is two bytes, 0x82 0x06 ((96 &lt;&lt; 3) | 2 = 770).
    /// </summary>
    private string _intro = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string intro
    {
      get { return _intro; }
      set { _intro = value; }
    }

    private uint _idcard_show;
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"idcard_show", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_show
    {
      get { return _idcard_show; }
      set { _idcard_show = value; }
    }

    /// <summary>
    /// strategy_campaign_key is a signed ZigZag int, not a uint, so negative values survive the
    /// round trip.
    /// </summary>
    private int _strategy_campaign_key;
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"strategy_campaign_key", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int strategy_campaign_key
    {
      get { return _strategy_campaign_key; }
      set { _strategy_campaign_key = value; }
    }

    private int _recycle_coin;
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"recycle_coin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recycle_coin
    {
      get { return _recycle_coin; }
      set { _recycle_coin = value; }
    }

    private uint _sevenday_bonus;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"sevenday_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sevenday_bonus
    {
      get { return _sevenday_bonus; }
      set { _sevenday_bonus = value; }
    }

    /// <summary>
    /// gold_consume and gold_bind_consume (101 and 102) are separate running ints; they are not
    /// derived from gold or gold_bind in this class.
    /// </summary>
    private int _gold_consume;
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_consume
    {
      get { return _gold_consume; }
      set { _gold_consume = value; }
    }

    private int _gold_bind_consume;
    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"gold_bind_consume", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_bind_consume
    {
      get { return _gold_bind_consume; }
      set { _gold_bind_consume = value; }
    }

    /// <summary>
    /// The first_weapon_draw flags (103 and 104) follow the same independent-pair pattern as
    /// first_draw and first_draw_ten.
    /// </summary>
    private bool _first_weapon_draw;
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"first_weapon_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool first_weapon_draw
    {
      get { return _first_weapon_draw; }
      set { _first_weapon_draw = value; }
    }

    private bool _first_weapon_draw_ten;
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"first_weapon_draw_ten", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool first_weapon_draw_ten
    {
      get { return _first_weapon_draw_ten; }
      set { _first_weapon_draw_ten = value; }
    }

    private int _honor_stive;
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"honor_stive", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int honor_stive
    {
      get { return _honor_stive; }
      set { _honor_stive = value; }
    }

    /// <summary>
    /// Field 106 is the highest number in use; its key is 0xD0 0x06 ((106 &lt;&lt; 3) = 848). A new
    /// member should take an unused number, since reusing one makes older payloads decode into the
    /// wrong property.
    /// </summary>
    private int _gold_dmm;
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"gold_dmm", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_dmm
    {
      get { return _gold_dmm; }
      set { _gold_dmm = value; }
    }

    /// <summary>
    /// extensionObject starts null and stays so until the serializer meets a field number with no
    /// member here, or until code asks for it with createIfMissing set. It then holds those raw
    /// fields so that re-serializing the instance writes them back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps this off the public surface of db_character. The
    /// field is passed by ref so the protobuf-net helper can create the extension and store it here
    /// on first use; with createIfMissing false it returns whatever the field holds.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

      /// <summary>
      /// The nested enum is its own protobuf-net contract named "CLIENTTYPE". No member of
      /// db_character has this type, so nesting it here only scopes its name.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"CLIENTTYPE")]
      public enum CLIENTTYPE
      {
            
        /// <summary>
        /// Members start at 1 with no zero member, so a CLIENTTYPE left at default holds 0, which
        /// matches none of these names. Code switching on the enum meets that value whenever it is
        /// never assigned.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"UNKNOWN", Value=1)]
        UNKNOWN = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"WEB", Value=2)]
        WEB = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"PC", Value=3)]
        PC = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"IPAD", Value=4)]
        IPAD = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"APAD", Value=5)]
        APAD = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"IPHONE", Value=6)]
        IPHONE = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"APHONE", Value=7)]
        APHONE = 7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"DMM", Value=8)]
        DMM = 8,
            
        /// <summary>
        /// Each ProtoEnum Value equals its C# value, and the wire carries that Value.
        /// CLIENTTYPE_NUMBER is 9, one past DMM, and changing either number on one side only would
        /// make the sides disagree about what the bytes mean.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"CLIENTTYPE_NUMBER", Value=9)]
        CLIENTTYPE_NUMBER = 9
      }

  }

}

#endregion
