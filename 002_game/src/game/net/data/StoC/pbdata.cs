/*
 * Declares protobuf-net message contracts for character records: campaigns and campaign
 * categories, cards, and card awakening, evaluation, fashion, package, package item, ticket,
 * specs, strategy, voice and weapon-slot entries. Each class is a bag of optional fields with no
 * logic. protobuf-net creates an instance through the public parameterless constructor, then sets
 * each property by matching the tag number of an incoming field to a ProtoMember attribute. The
 * classes do not reference each other; records such as a card and its weapon slots are linked only
 * by id values that the code filling them chooses. Fields that a class does not declare are kept
 * in its extension object, so they survive a decode and re-encode.
 */
namespace game.net.data.StoC
{
  /// <summary>
  /// The contract Name is the message name protobuf-net reports, for example in a generated schema.
  /// The encoded bytes carry only tag numbers, so renaming the class or this Name string does not
  /// change how stored or received data decodes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_campaign")]
  public class db_character_campaign : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs a parameterless constructor to create the object before it assigns
    /// decoded fields. If every parameterless constructor is removed, deserializing this type
    /// fails.
    /// </summary>
    public db_character_campaign() {}
    
    /// <summary>
    /// Each property below reads and writes its backing field directly with no validation, so any
    /// 32-bit unsigned value is accepted.
    /// </summary>
    private uint _idcampaign;
    /// <summary>
    /// Tag 1 identifies this field on the wire. If the number changes, data encoded earlier lands
    /// in a different property or in the extension object. TwosComplement on a uint is a plain
    /// varint: values below 128 take one byte, and 300 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }
    private bool _unlocked;
    /// <summary>
    /// A bool with DataFormat.Default is written as a varint 0 or 1. Because false equals the
    /// declared default, protobuf-net does not write it, and an absent field decodes as false. A
    /// reader cannot tell "explicitly false" from "never set".
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unlocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool unlocked
    {
      get { return _unlocked; }
      set { _unlocked = value; }
    }
    private bool _finished;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool finished
    {
      get { return _finished; }
      set { _finished = value; }
    }
    private uint _loc_id;
    /// <summary>
    /// With a declared default of 0, a loc_id of 0 is not written, so a decoded 0 may mean the
    /// sender left the field unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"loc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint loc_id
    {
      get { return _loc_id; }
      set { _loc_id = value; }
    }
    private uint _version;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint version
    {
      get { return _version; }
      set { _version = value; }
    }
    private bool _isnew;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isnew", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isnew
    {
      get { return _isnew; }
      set { _isnew = value; }
    }
    private uint _prev_loc_id;
    /// <summary>
    /// prev_loc_id at tag 7 is stored independently of loc_id at tag 4. This class does not keep
    /// the two consistent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"prev_loc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint prev_loc_id
    {
      get { return _prev_loc_id; }
      set { _prev_loc_id = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags match none of the properties declared here, so
    /// they are written back out when the object is serialized again. The field starts as null and
    /// is filled only on demand.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through IExtensible.
    /// Extensible.GetExtensionObject allocates the store into the ref field when createIfMissing is
    /// true and the field is still null. With false it can return null, meaning no unknown fields
    /// were captured.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs a category id with an unlocked flag. Each category decodes as a separate object, so the
  /// same id can appear in more than one instance.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_campaign_category")]
  public class db_character_campaign_category : global::ProtoBuf.IExtensible
  {
    public db_character_campaign_category() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private bool _unlocked;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unlocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
  /// The largest contract here, with 23 properties at tags 1 to 23. Twenty are uint varints, exp is
  /// a ZigZag int, and locked is a bool. New properties need unused tag numbers; reusing a retired
  /// one would misread older data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_card")]
  public class db_character_card : global::ProtoBuf.IExtensible
  {
    public db_character_card() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _idcard_template;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    /// <summary>
    /// A signed backing field, unlike the unsigned fields around it, so exp can hold negative
    /// values.
    /// </summary>
    private int _exp;
    /// <summary>
    /// ZigZag maps signed values to unsigned ones before varint encoding: 0 becomes 0, -1 becomes
    /// 1, 1 becomes 2, and -2 becomes 3. A small negative exp therefore costs one byte rather than
    /// the ten bytes a two's-complement negative takes. A reader that decodes this tag as plain
    /// varint would get 1 for a sent -1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// This class does not keep this value in step with db_character_card_weapon_slot.idweapon or
    /// with active_weapon_slot; any agreement between them depends on the code that fills the
    /// records.
    /// </summary>
    private uint _idweapon;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idweapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idweapon
    {
      get { return _idweapon; }
      set { _idweapon = value; }
    }
    private uint _rank;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// training_seat, dispatch_seat at tag 16 and practice_seat at tag 23 are independent uints.
    /// This class does not stop more than one of them from being nonzero at the same time.
    /// </summary>
    private uint _training_seat;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"training_seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint training_seat
    {
      get { return _training_seat; }
      set { _training_seat = value; }
    }
    private bool _locked;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"locked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool locked
    {
      get { return _locked; }
      set { _locked = value; }
    }
    /// <summary>
    /// A raw 32-bit unsigned number with no conversion here; callers decide what it measures.
    /// </summary>
    private uint _get_time;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"get_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint get_time
    {
      get { return _get_time; }
      set { _get_time = value; }
    }
    private uint _advanced;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"advanced", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint advanced
    {
      get { return _advanced; }
      set { _advanced = value; }
    }
    private uint _star;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint star
    {
      get { return _star; }
      set { _star = value; }
    }
    /// <summary>
    /// Nothing here clamps this value to a range, so any uint passes through encode and decode
    /// unchanged.
    /// </summary>
    private uint _advanced_percent;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"advanced_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint advanced_percent
    {
      get { return _advanced_percent; }
      set { _advanced_percent = value; }
    }
    private uint _cost;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    private uint _strategy_extra_specs;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"strategy_extra_specs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint strategy_extra_specs
    {
      get { return _strategy_extra_specs; }
      set { _strategy_extra_specs = value; }
    }
    private uint _active_weapon_slot;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"active_weapon_slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint active_weapon_slot
    {
      get { return _active_weapon_slot; }
      set { _active_weapon_slot = value; }
    }
    private uint _dispatch_seat;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"dispatch_seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dispatch_seat
    {
      get { return _dispatch_seat; }
      set { _dispatch_seat = value; }
    }
    /// <summary>
    /// gem_hp, gem_attack, gem_defence, gem_nirvana and gem_protection occupy consecutive tags 17
    /// to 21 and are encoded the same way. A value of 0 in any of them is omitted on the wire.
    /// </summary>
    private uint _gem_hp;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"gem_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gem_hp
    {
      get { return _gem_hp; }
      set { _gem_hp = value; }
    }
    private uint _gem_attack;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"gem_attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gem_attack
    {
      get { return _gem_attack; }
      set { _gem_attack = value; }
    }
    private uint _gem_defence;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"gem_defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gem_defence
    {
      get { return _gem_defence; }
      set { _gem_defence = value; }
    }
    private uint _gem_nirvana;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"gem_nirvana", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gem_nirvana
    {
      get { return _gem_nirvana; }
      set { _gem_nirvana = value; }
    }
    private uint _gem_protection;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"gem_protection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gem_protection
    {
      get { return _gem_protection; }
      set { _gem_protection = value; }
    }
    private uint _honor_crown_id;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"honor_crown_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint honor_crown_id
    {
      get { return _honor_crown_id; }
      set { _honor_crown_id = value; }
    }
    private uint _practice_seat;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"practice_seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint practice_seat
    {
      get { return _practice_seat; }
      set { _practice_seat = value; }
    }
    /// <summary>
    /// Same unknown-field store as in the other contracts. Each instance owns its own store, and
    /// copying the properties to a new object does not carry it over.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs a card template id with a rank. Both are optional, so an instance that decodes from
  /// empty input has both at 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_card_awaken")]
  public class db_character_card_awaken : global::ProtoBuf.IExtensible
  {
    public db_character_card_awaken() {}
    
    private uint _idcard_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    private uint _rank;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Links an awaken spec id to a card template id and a level. The three values are stored
  /// independently, and this class does not check that they belong together.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_card_awaken_spec")]
  public class db_character_card_awaken_spec : global::ProtoBuf.IExtensible
  {
    public db_character_card_awaken_spec() {}
    
    private uint _awaken_spec_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"awaken_spec_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint awaken_spec_id
    {
      get { return _awaken_spec_id; }
      set { _awaken_spec_id = value; }
    }
    private uint _idcard_template;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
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
  /// Records a card template id, an evaluate id and a behavior code. behavior is a signed ZigZag
  /// int, not the nested enum type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_card_evaluate_record")]
  public class db_character_card_evaluate_record : global::ProtoBuf.IExtensible
  {
    public db_character_card_evaluate_record() {}
    
    private uint _card_template_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"card_template_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_template_id
    {
      get { return _card_template_id; }
      set { _card_template_id = value; }
    }
    private uint _card_evaluate_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card_evaluate_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_evaluate_id
    {
      get { return _card_evaluate_id; }
      set { _card_evaluate_id = value; }
    }
    /// <summary>
    /// Typed as int rather than BEHAVIOR, so protobuf-net never checks decoded values against the
    /// enum. Values such as 0 or 7 are stored as they arrive, and callers must cast and range-check
    /// them.
    /// </summary>
    private int _behavior;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"behavior", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int behavior
    {
      get { return _behavior; }
      set { _behavior = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
    /// <summary>
    /// The ProtoEnum names and values describe the schema. Because behavior is an int, these
    /// attributes are not used when this record is encoded or decoded.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BEHAVIOR")]
    public enum BEHAVIOR
    {
            
      /// <summary>
      /// The members start at 1, so behavior's default of 0, which is also what an absent field
      /// decodes to, matches no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"FLOWER", Value=1)]
      FLOWER = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"EGG", Value=2)]
      EGG = 2,
            
      /// <summary>
      /// Numerically 3 equals FLOWER | EGG (1 | 2), so a bitwise test of BOTH against either of
      /// those values finds that bit set.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"BOTH", Value=3)]
      BOTH = 3,
            
      /// <summary>
      /// Its value is one past the highest other member (3 + 1). A cast from behavior can produce
      /// it like any other member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"BEHAVIOR_NUMBER", Value=4)]
      BEHAVIOR_NUMBER = 4
    }
  
  }

  /// <summary>
  /// Pairs a fashion id with an in_use flag. This class does not limit how many instances have
  /// in_use set to true.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_card_fashion")]
  public class db_character_card_fashion : global::ProtoBuf.IExtensible
  {
    public db_character_card_fashion() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private bool _in_use;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"in_use", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool in_use
    {
      get { return _in_use; }
      set { _in_use = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Package record with 11 properties: eight uints, two ZigZag ints and one bool. All are
  /// optional, and each one that equals its default is omitted when written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_card_package")]
  public class db_character_card_package : global::ProtoBuf.IExtensible
  {
    public db_character_card_package() {}
    
    private uint _card_package_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"card_package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_package_id
    {
      get { return _card_package_id; }
      set { _card_package_id = value; }
    }
    private uint _reputation;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reputation
    {
      get { return _reputation; }
      set { _reputation = value; }
    }
    private bool _got;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"got", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool got
    {
      get { return _got; }
      set { _got = value; }
    }
    /// <summary>
    /// ZigZag-encoded like miss_five_star_count at tag 5, so either counter can carry negative
    /// values cheaply. For example, -3 encodes as 5 and takes one byte.
    /// </summary>
    private int _miss_special_subsection_count;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"miss_special_subsection_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int miss_special_subsection_count
    {
      get { return _miss_special_subsection_count; }
      set { _miss_special_subsection_count = value; }
    }
    private int _miss_five_star_count;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"miss_five_star_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int miss_five_star_count
    {
      get { return _miss_five_star_count; }
      set { _miss_five_star_count = value; }
    }
    /// <summary>
    /// Nothing here ties start_time to end_time. A record whose end_time is below its start_time
    /// decodes exactly as given.
    /// </summary>
    private uint _start_time;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _end_time;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }
    private uint _version;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint version
    {
      get { return _version; }
      set { _version = value; }
    }
    private uint _samsara_count;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"samsara_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint samsara_count
    {
      get { return _samsara_count; }
      set { _samsara_count = value; }
    }
    /// <summary>
    /// multistep and draw_count are plain uints with a default of 0. This class does not check that
    /// they relate to each other.
    /// </summary>
    private uint _multistep;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"multistep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint multistep
    {
      get { return _multistep; }
      set { _multistep = value; }
    }
    private uint _draw_count;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"draw_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint draw_count
    {
      get { return _draw_count; }
      set { _draw_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Links one card package id to one card template id. A package with several templates would need
  /// one instance per pair, and this class does not detect duplicate pairs.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_card_package_item")]
  public class db_character_card_package_item : global::ProtoBuf.IExtensible
  {
    public db_character_card_package_item() {}
    
    private uint _card_package_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"card_package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_package_id
    {
      get { return _card_package_id; }
      set { _card_package_id = value; }
    }
    private uint _card_template_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card_template_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_template_id
    {
      get { return _card_template_id; }
      set { _card_template_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs a ticket id with a signed count. The count is ZigZag-encoded, so a negative count is
  /// carried as-is, for example -1 is written as 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_card_package_ticket")]
  public class db_character_card_package_ticket : global::ProtoBuf.IExtensible
  {
    public db_character_card_package_ticket() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Signed field: protobuf-net does not reject a negative count, and this class does not clamp
    /// it.
    /// </summary>
    private int _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
  /// Pairs a card template id with a single uint specs value. The value is passed through as-is,
  /// without being split or interpreted.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_card_specs")]
  public class db_character_card_specs : global::ProtoBuf.IExtensible
  {
    public db_character_card_specs() {}
    
    private uint _idcard_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    private uint _specs;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"specs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint specs
    {
      get { return _specs; }
      set { _specs = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Links a card id to a slot id. This class does not prevent two cards from sharing a slot, or
  /// one card from appearing in several slots.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_card_strategy")]
  public class db_character_card_strategy : global::ProtoBuf.IExtensible
  {
    public db_character_card_strategy() {}
    
    private uint _idcard;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    private uint _idslot;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idslot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idslot
    {
      get { return _idslot; }
      set { _idslot = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Links a card template to a voice language id, with a flag for the special variant. All three
  /// fields default to 0 or false, and values equal to those defaults are left off the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_card_voice")]
  public class db_character_card_voice : global::ProtoBuf.IExtensible
  {
    public db_character_card_voice() {}
    
    private uint _idcard_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    private uint _idcard_voice_language;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcard_voice_language", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_voice_language
    {
      get { return _idcard_voice_language; }
      set { _idcard_voice_language = value; }
    }
    /// <summary>
    /// A false value is not written, so after decoding a record with only the first two fields,
    /// use_special reads false.
    /// </summary>
    private bool _use_special;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"use_special", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool use_special
    {
      get { return _use_special; }
      set { _use_special = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Three uint fields tie a card id to a weapon slot template and a weapon id. A 0 weapon id is
  /// omitted on the wire and decodes back as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_card_weapon_slot")]
  public class db_character_card_weapon_slot : global::ProtoBuf.IExtensible
  {
    public db_character_card_weapon_slot() {}
    
    private uint _idcard;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    private uint _idweapon_slot_template;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idweapon_slot_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idweapon_slot_template
    {
      get { return _idweapon_slot_template; }
      set { _idweapon_slot_template = value; }
    }
    private uint _idweapon;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idweapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idweapon
    {
      get { return _idweapon; }
      set { _idweapon = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
