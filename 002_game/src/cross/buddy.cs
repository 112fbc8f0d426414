/*
 * Describes one buddy as protobuf-net messages. BuddyData is the root: it bundles a required
 * BuddyCard, an optional equipped BuddyWeapon, and lists of speciality effects, backup weapons and
 * awaken entries. BuddyCard carries the card's template id, growth values, boosts, gem and honor
 * slots, and nested strategy entries. BuddyWeapon holds signed stats and six spec slots.
 * BuddySpecialityEffect pairs a numeric type with up to six string params, and BuddyAwaken pairs a
 * spec id with a level. Only tag numbers and DataFormat fix the encoding, so a tag must keep its
 * meaning once data has been stored or sent with it.
 */
namespace cross
{
  /// <summary>
  /// Members fall into three kinds. Required ones (tags 1 to 6, 11 and 13 to 19) are always
  /// written, zeros included. Optional ones (tags 8, 10 and 20 to 32) have DefaultValue 0 and are
  /// skipped when zero. Repeated ones (tags 7, 9, 12 and 25) are get-only lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuddyCard")]
  public class BuddyCard : global::ProtoBuf.IExtensible
  {
    public BuddyCard() {}
    
    private uint _idcard_template;
    /// <summary>
    /// Required; it is the first field every card writes, even when the value is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    private uint _rank;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _specs;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"specs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint specs
    {
      get { return _specs; }
      set { _specs = value; }
    }
    private uint _advanced;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"advanced", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint advanced
    {
      get { return _advanced; }
      set { _advanced = value; }
    }
    private uint _star;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint star
    {
      get { return _star; }
      set { _star = value; }
    }
    /// <summary>
    /// A repeated uint with no packing, so each element is written as its own tag-7 varint; three
    /// attributes produce three tag-7 entries. The list is never null, and reading into an already
    /// populated card appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _strategy_attributes = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(7, Name=@"strategy_attributes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> strategy_attributes
    {
      get { return _strategy_attributes; }
    }

    /// <summary>
    /// Optional with default 0: zero is not written, and a missing tag 8 reads back as 0.
    /// </summary>
    private uint _strategy_extra_specs = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"strategy_extra_specs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint strategy_extra_specs
    {
      get { return _strategy_extra_specs; }
      set { _strategy_extra_specs = value; }
    }
    /// <summary>
    /// Same repeated, unpacked encoding as strategy_attributes, but under tag 9.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _card_fashions = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(9, Name=@"card_fashions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> card_fashions
    {
      get { return _card_fashions; }
    }

    /// <summary>
    /// Optional like the other defaulted uints, so an active value of 0 is never sent and an absent
    /// tag reads as 0. It is stored independently of the card_fashions list.
    /// </summary>
    private uint _card_fashion_active = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"card_fashion_active", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_fashion_active
    {
      get { return _card_fashion_active; }
      set { _card_fashion_active = value; }
    }
    /// <summary>
    /// Required even though it is declared after optional members; only its tag number 11 ties it
    /// to the wire, not its position in the class.
    /// </summary>
    private uint _cost;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    /// <summary>
    /// Each element is a nested BuddyCardStrategy message written as its own length-delimited
    /// tag-12 entry. The list is get-only, so callers clear or add to it rather than replace it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BuddyCardStrategy> _strategys = new global::System.Collections.Generic.List<BuddyCardStrategy>();
    [global::ProtoBuf.ProtoMember(12, Name=@"strategys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BuddyCardStrategy> strategys
    {
      get { return _strategys; }
    }

    /// <summary>
    /// First of five required boosts (tags 13 to 17: hp, attack, defence, nirvana, protection).
    /// Each is an unsigned varint written even at zero.
    /// </summary>
    private uint _hp_boost;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"hp_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hp_boost
    {
      get { return _hp_boost; }
      set { _hp_boost = value; }
    }
    private uint _attack_boost;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"attack_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attack_boost
    {
      get { return _attack_boost; }
      set { _attack_boost = value; }
    }
    private uint _defence_boost;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"defence_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint defence_boost
    {
      get { return _defence_boost; }
      set { _defence_boost = value; }
    }
    private uint _nirvana_boost;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"nirvana_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nirvana_boost
    {
      get { return _nirvana_boost; }
      set { _nirvana_boost = value; }
    }
    private uint _protection_boost;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"protection_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint protection_boost
    {
      get { return _protection_boost; }
      set { _protection_boost = value; }
    }
    /// <summary>
    /// Required bool, written as a one-byte varint holding 0 or 1.
    /// </summary>
    private bool _is_full_awaken;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"is_full_awaken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_full_awaken
    {
      get { return _is_full_awaken; }
      set { _is_full_awaken = value; }
    }
    /// <summary>
    /// Required, so it is sent even when zero.
    /// </summary>
    private uint _awaken_score;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"awaken_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint awaken_score
    {
      get { return _awaken_score; }
      set { _awaken_score = value; }
    }
    /// <summary>
    /// First of five optional gem ids (tags 20 to 24), one for each boost stat in the same order as
    /// the boosts. A slot holding 0 is omitted and reads back as 0.
    /// </summary>
    private uint _hp_gem_template_id = default(uint);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"hp_gem_template_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hp_gem_template_id
    {
      get { return _hp_gem_template_id; }
      set { _hp_gem_template_id = value; }
    }
    private uint _attack_gem_template_id = default(uint);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"attack_gem_template_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint attack_gem_template_id
    {
      get { return _attack_gem_template_id; }
      set { _attack_gem_template_id = value; }
    }
    private uint _defence_gem_template_id = default(uint);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"defence_gem_template_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint defence_gem_template_id
    {
      get { return _defence_gem_template_id; }
      set { _defence_gem_template_id = value; }
    }
    private uint _nirvana_gem_template_id = default(uint);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"nirvana_gem_template_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint nirvana_gem_template_id
    {
      get { return _nirvana_gem_template_id; }
      set { _nirvana_gem_template_id = value; }
    }
    private uint _protection_gem_template_id = default(uint);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"protection_gem_template_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint protection_gem_template_id
    {
      get { return _protection_gem_template_id; }
      set { _protection_gem_template_id = value; }
    }
    /// <summary>
    /// Repeated, unpacked uints under tag 25; never null, and appended to when a message is read
    /// into an existing card.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _honor_specs = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(25, Name=@"honor_specs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> honor_specs
    {
      get { return _honor_specs; }
    }

    /// <summary>
    /// Optional with default 0, so zero does not appear on the wire.
    /// </summary>
    private uint _honor_level_id = default(uint);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"honor_level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint honor_level_id
    {
      get { return _honor_level_id; }
      set { _honor_level_id = value; }
    }
    /// <summary>
    /// First of five optional honor boosts (tags 27 to 31), in the same stat order as the required
    /// boosts and gem ids. Zeros are skipped, and an absent tag reads back as 0.
    /// </summary>
    private uint _hp_honor_boost = default(uint);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"hp_honor_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint hp_honor_boost
    {
      get { return _hp_honor_boost; }
      set { _hp_honor_boost = value; }
    }
    private uint _attack_honor_boost = default(uint);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"attack_honor_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint attack_honor_boost
    {
      get { return _attack_honor_boost; }
      set { _attack_honor_boost = value; }
    }
    private uint _defence_honor_boost = default(uint);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"defence_honor_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint defence_honor_boost
    {
      get { return _defence_honor_boost; }
      set { _defence_honor_boost = value; }
    }
    private uint _nirvana_honor_boost = default(uint);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"nirvana_honor_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint nirvana_honor_boost
    {
      get { return _nirvana_honor_boost; }
      set { _nirvana_honor_boost = value; }
    }
    private uint _protection_honor_boost = default(uint);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"protection_honor_boost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint protection_honor_boost
    {
      get { return _protection_honor_boost; }
      set { _protection_honor_boost = value; }
    }
    /// <summary>
    /// Highest tag in BuddyCard. It is optional, so a card with no duel rank costs no bytes for it.
    /// </summary>
    private uint _duel_rank = default(uint);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"duel_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint duel_rank
    {
      get { return _duel_rank; }
      set { _duel_rank = value; }
    }
    /// <summary>
    /// Keeps any fields with tags not declared in BuddyCard, so they pass through a read and a
    /// re-write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The five stat fields and level are signed ints with ZigZag, so -5 encodes as 9 in one byte.
  /// The six spec slots are unsigned TwosComplement varints. All 13 members are required, so every
  /// weapon writes every tag, zeros included.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuddyWeapon")]
  public class BuddyWeapon : global::ProtoBuf.IExtensible
  {
    public BuddyWeapon() {}
    
    private uint _idweapon_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idweapon_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idweapon_template
    {
      get { return _idweapon_template; }
      set { _idweapon_template = value; }
    }
    /// <summary>
    /// Signed, unlike the unsigned boost fields on BuddyCard, so it can hold a negative stat.
    /// </summary>
    private int _attack;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int attack
    {
      get { return _attack; }
      set { _attack = value; }
    }
    private int _defence;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int defence
    {
      get { return _defence; }
      set { _defence = value; }
    }
    private int _nirvana;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"nirvana", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nirvana
    {
      get { return _nirvana; }
      set { _nirvana = value; }
    }
    private int _protection;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"protection", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int protection
    {
      get { return _protection; }
      set { _protection = value; }
    }
    private int _hp;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    /// <summary>
    /// The first of six fixed spec slots with tags 7 to 12. Because they are separate fields rather
    /// than a list, a weapon always carries exactly six.
    /// </summary>
    private uint _spec1;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"spec1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint spec1
    {
      get { return _spec1; }
      set { _spec1 = value; }
    }
    private uint _spec2;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"spec2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint spec2
    {
      get { return _spec2; }
      set { _spec2 = value; }
    }
    private uint _spec3;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"spec3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint spec3
    {
      get { return _spec3; }
      set { _spec3 = value; }
    }
    private uint _spec4;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"spec4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint spec4
    {
      get { return _spec4; }
      set { _spec4 = value; }
    }
    private uint _spec5;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"spec5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint spec5
    {
      get { return _spec5; }
      set { _spec5 = value; }
    }
    private uint _spec6;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"spec6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint spec6
    {
      get { return _spec6; }
      set { _spec6 = value; }
    }
    /// <summary>
    /// A signed ZigZag int, while BuddyCard.level is an unsigned TwosComplement uint, so the two
    /// levels differ in type and encoding.
    /// </summary>
    private int _level;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A required numeric type plus six optional string params, tags 2 to 7. The class gives the
  /// params no meaning of its own.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuddySpecialityEffect")]
  public class BuddySpecialityEffect : global::ProtoBuf.IExtensible
  {
    public BuddySpecialityEffect() {}
    
    /// <summary>
    /// Required; it is the only member guaranteed to appear on the wire.
    /// </summary>
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Each param has a DefaultValue. A param equal to that default is not written, and an absent
    /// param reads back as the default, so after a round trip an unset param and one set to the
    /// default look the same.
    /// </summary>
    private string _param0 = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private string _param1 = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    private string _param2 = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param2
    {
      get { return _param2; }
      set { _param2 = value; }
    }
    private string _param3 = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param3
    {
      get { return _param3; }
      set { _param3 = value; }
    }
    private string _param4 = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"param4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param4
    {
      get { return _param4; }
      set { _param4 = value; }
    }
    private string _param5 = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"param5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string param5
    {
      get { return _param5; }
      set { _param5 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Both members are required, so every awaken entry writes both tags, even when zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuddyAwaken")]
  public class BuddyAwaken : global::ProtoBuf.IExtensible
  {
    public BuddyAwaken() {}
    
    private uint _idspec;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idspec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idspec
    {
      get { return _idspec; }
      set { _idspec = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The root buddy message: one required card, at most one equipped weapon, and three repeated
  /// child lists. The lists are get-only and exist from construction, so they are never null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuddyData")]
  public class BuddyData : global::ProtoBuf.IExtensible
  {
    public BuddyData() {}
    
    /// <summary>
    /// Required nested message, written as a length-delimited tag-1 entry holding the whole
    /// BuddyCard.
    /// </summary>
    private BuddyCard _card;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BuddyCard card
    {
      get { return _card; }
      set { _card = value; }
    }
    /// <summary>
    /// Optional with default null: a buddy with no weapon writes no tag 2, and reading a message
    /// without it leaves weapon null.
    /// </summary>
    private BuddyWeapon _weapon = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BuddyWeapon weapon
    {
      get { return _weapon; }
      set { _weapon = value; }
    }
    /// <summary>
    /// Each effect is written as its own tag-3 entry, and reading into an existing BuddyData
    /// appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BuddySpecialityEffect> _speciality_effects = new global::System.Collections.Generic.List<BuddySpecialityEffect>();
    [global::ProtoBuf.ProtoMember(3, Name=@"speciality_effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BuddySpecialityEffect> speciality_effects
    {
      get { return _speciality_effects; }
    }

    /// <summary>
    /// Uses the same BuddyWeapon contract as weapon, but as repeated tag 4. Entries here are
    /// separate from the equipped weapon.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BuddyWeapon> _backup_weapons = new global::System.Collections.Generic.List<BuddyWeapon>();
    [global::ProtoBuf.ProtoMember(4, Name=@"backup_weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BuddyWeapon> backup_weapons
    {
      get { return _backup_weapons; }
    }
    
    /// <summary>
    /// Repeated tag-5 entries, each an id-and-level pair; an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BuddyAwaken> _awakens = new global::System.Collections.Generic.List<BuddyAwaken>();
    [global::ProtoBuf.ProtoMember(5, Name=@"awakens", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BuddyAwaken> awakens
    {
      get { return _awakens; }
    }
    
    /// <summary>
    /// Holds BuddyData fields with unknown tags so they are kept on re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
