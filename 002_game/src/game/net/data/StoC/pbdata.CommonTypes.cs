/*
 * Defines data contracts that protobuf-net converts to and from the protocol buffer wire format,
 * with no behaviour beyond holding fields. Container messages wrap repeated lists of item
 * messages: Treasures holds Treasure entries, Materials holds Material entries and
 * Character_BackDatas holds Character_BackData entries, while ShopItem embeds Treasure directly
 * for both the item and its cost. Each instance owns its own lists, created once at construction
 * and filled in place by the deserializer, so no state is shared between instances. Every class
 * also keeps an extension store, so fields with unrecognised tags survive a read followed by a
 * write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using sc = global::System.Collections;
using scg = global::System.Collections.Generic;
namespace game.net.data.StoC {

  #region Messages
  /// <summary>
  /// Groups one asset name, a repeated list of effect asset names and a repeated list of nested
  /// DisplayUnit records. The numbers in ProtoMember, not the property names or their order,
  /// identify each field on the wire, so changing a tag breaks compatibility with bytes already
  /// written by the other side.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleFieldDisplayInfo")]
  public class BattleFieldDisplayInfo : pb::IExtensible {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create the object before it fills
    /// fields from the stream.
    /// </summary>
    public BattleFieldDisplayInfo() {}
    
    /// <summary>
    /// Starts as "" to match DefaultValue(""), so an empty name is left out when writing and an
    /// absent field reads back as "" rather than null.
    /// </summary>
    private string _asset_name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"asset_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string asset_name {
      get { return _asset_name; }
      set { _asset_name = value; }
    }
    /// <summary>
    /// A readonly list exposed with a getter only, so it is never null and protobuf-net adds
    /// decoded items to this same instance. An empty list writes nothing. Reading bytes into an
    /// object that already has entries appends to them instead of replacing them. The field is not
    /// packed, so each string is written with its own tag 2.
    /// </summary>
    private readonly scg::List<string> _effect_asset_name = new scg::List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"effect_asset_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<string> effect_asset_name {
      get { return _effect_asset_name; }
    }
    
    /// <summary>
    /// Each DisplayUnit is written in list order as a length-delimited nested message under tag 3.
    /// </summary>
    private readonly scg::List<DisplayUnit> _unit = new scg::List<DisplayUnit>();
    [global::ProtoBuf.ProtoMember(3, Name=@"unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<DisplayUnit> unit {
      get { return _unit; }
    }
    /// <summary>
    /// Holds any fields whose tags this class does not declare, so data from a newer schema is
    /// carried through a read and written back out again.
    /// </summary>
    private pb::IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible member used by protobuf-net. With createIfMissing false it can return
    /// null when no unknown fields were read. With true it creates the store in extensionObject
    /// once and returns that same store on later calls.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Per-unit record nested in BattleFieldDisplayInfo. Only x and y are required; the six
    /// remaining members are optional and are dropped from the output when they hold their default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DisplayUnit")]
    public class DisplayUnit : pb::IExtensible {
      public DisplayUnit() {}
      
      private uint _x;
      /// <summary>
      /// IsRequired means x is written on every serialize, even when it is 0. TwosComplement is the
      /// plain varint, so values 0 to 127 take one byte and x = 300 takes two.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint x {
        get { return _x; }
        set { _x = value; }
      }
      private uint _y;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint y {
        get { return _y; }
        set { _y = value; }
      }
      /// <summary>
      /// The initializer and DefaultValue agree on 0, so a side of 0 is never written, and a reader
      /// cannot tell an explicit 0 from an absent field.
      /// </summary>
      private uint _side = default(uint);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint side {
        get { return _side; }
        set { _side = value; }
      }
      private uint _idmodel = default(uint);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idmodel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint idmodel {
        get { return _idmodel; }
        set { _idmodel = value; }
      }
      private uint _idweapon = default(uint);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idweapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint idweapon {
        get { return _idweapon; }
        set { _idweapon = value; }
      }
      private uint _idanimation = default(uint);
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idanimation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint idanimation {
        get { return _idanimation; }
        set { _idanimation = value; }
      }
      /// <summary>
      /// A false flag is omitted; true is written as the single varint 1.
      /// </summary>
      private bool _attack_by_player = default(bool);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attack_by_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool attack_by_player {
        get { return _attack_by_player; }
        set { _attack_by_player = value; }
      }
      private bool _attack_by_enemy = default(bool);
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attack_by_enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool attack_by_enemy {
        get { return _attack_by_enemy; }
        set { _attack_by_enemy = value; }
      }
      private pb::IExtension extensionObject;
      pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }

  /// <summary>
  /// Record with a required unsigned type, two required signed parameters and four optional fields.
  /// It is used on its own, listed inside Treasures and embedded twice in ShopItem.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Treasure")]
  public class Treasure : pb::IExtensible {
    public Treasure() {}
    
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type {
      get { return _type; }
      set { _type = value; }
    }
    private int _param0;
    /// <summary>
    /// ZigZag maps signed values to unsigned ones so that small negatives stay short: 0 becomes 0,
    /// -1 becomes 1, 1 becomes 2 and -2 becomes 3. As a result param0 = -1 costs one byte instead
    /// of the ten a plain varint would use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int param0 {
      get { return _param0; }
      set { _param0 = value; }
    }
    private int _param1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int param1 {
      get { return _param1; }
      set { _param1 = value; }
    }
    /// <summary>
    /// Optional and ZigZag-encoded. A value of 0 is omitted, and an absent field reads back as 0.
    /// </summary>
    private int _total_value = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"total_value", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int total_value {
      get { return _total_value; }
      set { _total_value = value; }
    }
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private uint _chest_idx = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"chest_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint chest_idx {
      get { return _chest_idx; }
      set { _chest_idx = value; }
    }
    /// <summary>
    /// Optional signed count in ZigZag form, so negative values stay compact. A value of 0 is not
    /// written.
    /// </summary>
    private int _overflow_count = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"overflow_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int overflow_count {
      get { return _overflow_count; }
      set { _overflow_count = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps a repeated list of Treasure so that a whole list can travel as one message. An empty
  /// list produces an empty message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Treasures")]
  public class Treasures : pb::IExtensible {
    public Treasures() {}
    
    private readonly scg::List<Treasure> _bonuses = new scg::List<Treasure>();
    [global::ProtoBuf.ProtoMember(1, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<Treasure> bonuses {
      get { return _bonuses; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// type, count and have_count are always written, whatever their values. Only param0 is optional
  /// and omitted at 0. Both counts use ZigZag, so negative counts encode compactly.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Consume")]
  public class Consume : pb::IExtensible {
    public Consume() {}
    
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type {
      get { return _type; }
      set { _type = value; }
    }
    private int _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int count {
      get { return _count; }
      set { _count = value; }
    }
    private int _have_count;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"have_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int have_count {
      get { return _have_count; }
      set { _have_count = value; }
    }
    private int _param0 = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param0 {
      get { return _param0; }
      set { _param0 = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Entry that embeds one required Treasure for the item and one optional Treasure for the cost.
  /// Tags 5 and 6 are required although they appear after the optional tags 2 to 4; tag numbers,
  /// not declaration order, identify fields on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItem")]
  public class ShopItem : pb::IExtensible {
    public ShopItem() {}
    
    /// <summary>
    /// A reference member with no initializer, so it is null until it is set or read from the
    /// stream.
    /// </summary>
    private Treasure _shop_item;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shop_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Treasure shop_item {
      get { return _shop_item; }
      set { _shop_item = value; }
    }
    private bool _is_got = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_got", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_got {
      get { return _is_got; }
      set { _is_got = value; }
    }
    private uint _got_count = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"got_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint got_count {
      get { return _got_count; }
      set { _got_count = value; }
    }
    /// <summary>
    /// A signed field written with TwosComplement rather than ZigZag. A negative limit is
    /// sign-extended to a ten-byte varint, for example -1 takes ten bytes, while 0 is omitted
    /// altogether.
    /// </summary>
    private int _buy_limit = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buy_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buy_limit {
      get { return _buy_limit; }
      set { _buy_limit = value; }
    }
    private uint _shopItem_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"shopItem_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint shopItem_id {
      get { return _shopItem_id; }
      set { _shopItem_id = value; }
    }
    private int _price;
    /// <summary>
    /// Required and signed with TwosComplement, so a negative price is always written and costs ten
    /// bytes of varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int price {
      get { return _price; }
      set { _price = value; }
    }
    /// <summary>
    /// Starts null with DefaultValue(null), so it is written only when set and stays null when
    /// absent. Readers must null-check it before use.
    /// </summary>
    private Treasure _cost = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Treasure cost {
      get { return _cost; }
      set { _cost = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs a required unsigned id with a required signed count in ZigZag form; both are written on
  /// every serialize.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Material")]
  public class Material : pb::IExtensible {
    public Material() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private int _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int count {
      get { return _count; }
      set { _count = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps a repeated Material list under tag 1. The list is appended to on read, like every other
  /// list in this document.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Materials")]
  public class Materials : pb::IExtensible {
    public Materials() {}
    
    private readonly scg::List<Material> _material = new scg::List<Material>();
    [global::ProtoBuf.ProtoMember(1, Name=@"material", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<Material> material {
      get { return _material; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs one required db_character_quest with a repeated list of db_character_quest_sub entries.
  /// The message itself does not tie the entries of subs to the quest.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Quest")]
  public class Quest : pb::IExtensible {
    public Quest() {}
    
    private db_character_quest _quest;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public db_character_quest quest {
      get { return _quest; }
      set { _quest = value; }
    }
    
    private readonly scg::List<db_character_quest_sub> _subs = new scg::List<db_character_quest_sub>();
    [global::ProtoBuf.ProtoMember(2, Name=@"subs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<db_character_quest_sub> subs {
      get { return _subs; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Six required uints. All of them are written on every serialize, so even zeros cost one tag
  /// byte plus one value byte each.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardUP")]
  public class CardUP : pb::IExtensible {
    public CardUP() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level {
      get { return _level; }
      set { _level = value; }
    }
    private uint _exp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint exp {
      get { return _exp; }
      set { _exp = value; }
    }
    private uint _next_level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"next_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint next_level {
      get { return _next_level; }
      set { _next_level = value; }
    }
    private uint _next_exp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"next_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint next_exp {
      get { return _next_exp; }
      set { _next_exp = value; }
    }
    private uint _add_exp;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"add_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint add_exp {
      get { return _add_exp; }
      set { _add_exp = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One required db_character_event_boss plus a repeated list of its bonus records under tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharacterEventBoss")]
  public class CharacterEventBoss : pb::IExtensible {
    public CharacterEventBoss() {}
    
    private db_character_event_boss _boss;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public db_character_event_boss boss {
      get { return _boss; }
      set { _boss = value; }
    }
    
    private readonly scg::List<db_character_event_boss_bonus> _bonuses = new scg::List<db_character_event_boss_bonus>();
    [global::ProtoBuf.ProtoMember(2, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<db_character_event_boss_bonus> bonuses {
      get { return _bonuses; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One required db_character_boss_rush plus a repeated list of level records. The list keeps the
  /// order in which entries were written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharacterBossRush")]
  public class CharacterBossRush : pb::IExtensible {
    public CharacterBossRush() {}
    
    private db_character_boss_rush _boss;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public db_character_boss_rush boss {
      get { return _boss; }
      set { _boss = value; }
    }
    
    private readonly scg::List<db_character_boss_rush_level> _levels = new scg::List<db_character_boss_rush_level>();
    [global::ProtoBuf.ProtoMember(2, Name=@"levels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<db_character_boss_rush_level> levels {
      get { return _levels; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One required char_data plus three independent repeated lists under tags 2 to 4. Nothing here
  /// links list entries to char_data or to each other, and any of the lists may be empty and absent
  /// from the bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Character_BackData")]
  public class Character_BackData : pb::IExtensible {
    public Character_BackData() {}
    
    private db_character _char_data;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"char_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public db_character char_data {
      get { return _char_data; }
      set { _char_data = value; }
    }
    
    private readonly scg::List<db_character_card> _char_cards = new scg::List<db_character_card>();
    [global::ProtoBuf.ProtoMember(2, Name=@"char_cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<db_character_card> char_cards {
      get { return _char_cards; }
    }
    
    private readonly scg::List<db_character_weapon> _char_weapons = new scg::List<db_character_weapon>();
    [global::ProtoBuf.ProtoMember(3, Name=@"char_weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<db_character_weapon> char_weapons {
      get { return _char_weapons; }
    }
    
    private readonly scg::List<db_character_rankup_material> _char_rankup_materials = new scg::List<db_character_rankup_material>();
    [global::ProtoBuf.ProtoMember(4, Name=@"char_rankup_materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<db_character_rankup_material> char_rankup_materials {
      get { return _char_rankup_materials; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps a repeated Character_BackData list. Each entry is decoded as a full nested message,
  /// including its own lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Character_BackDatas")]
  public class Character_BackDatas : pb::IExtensible {
    public Character_BackDatas() {}
    
    private readonly scg::List<Character_BackData> _datas = new scg::List<Character_BackData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<Character_BackData> datas {
      get { return _datas; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries a single required uint that is always written, even when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPing_0x00")]
  public class SCPing_0x00 : pb::IExtensible {
    public SCPing_0x00() {}
    
    private uint _timestamp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint timestamp {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// server_time is unsigned, while time_zone and offset_time are signed ZigZag values, so negative
  /// offsets such as -8 encode as 15 and fit in one byte. All three fields are required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCServerTime_0x01")]
  public class SCServerTime_0x01 : pb::IExtensible {
    public SCServerTime_0x01() {}
    
    private uint _server_time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint server_time {
      get { return _server_time; }
      set { _server_time = value; }
    }
    private int _time_zone;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"time_zone", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int time_zone {
      get { return _time_zone; }
      set { _time_zone = value; }
    }
    private int _offset_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"offset_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int offset_time {
      get { return _offset_time; }
      set { _offset_time = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Required type plus required title and content strings. Both strings are null until they are
  /// set or read from the stream.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCMessage_0x02")]
  public class SCMessage_0x02 : pb::IExtensible {
    public SCMessage_0x02() {}
    
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type {
      get { return _type; }
      set { _type = value; }
    }
    private string _title;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title {
      get { return _title; }
      set { _title = value; }
    }
    private string _content;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content {
      get { return _content; }
      set { _content = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      
    /// <summary>
    /// Nested enum whose ProtoEnum attributes fix the numeric values 1 and 2. The type field holds
    /// a raw uint rather than this enum, so callers cast to compare, for example (uint)TYPE.MODAL
    /// == 1. Nothing in this class limits the field to those two values.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TYPE")]
    public enum TYPE {
            
      [global::ProtoBuf.ProtoEnum(Name=@"MODAL", Value=1)]
      MODAL = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE", Value=2)]
      MESSAGE = 2
    }

  }

  /// <summary>
  /// Three required strings followed by two optional uints. The strings have no initializer and are
  /// null until set, while the uints are omitted when they are 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDataChange_0x03")]
  public class SCDataChange_0x03 : pb::IExtensible {
    public SCDataChange_0x03() {}
    
    private string _cdn_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cdn_index", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cdn_index {
      get { return _cdn_index; }
      set { _cdn_index = value; }
    }
    private string _cdn_diff_index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cdn_diff_index", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cdn_diff_index {
      get { return _cdn_diff_index; }
      set { _cdn_diff_index = value; }
    }
    private string _cdn_version;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cdn_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cdn_version {
      get { return _cdn_version; }
      set { _cdn_version = value; }
    }
    private uint _asset_version = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"asset_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint asset_version {
      get { return _asset_version; }
      set { _asset_version = value; }
    }
    private uint _notice_version = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"notice_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint notice_version {
      get { return _notice_version; }
      set { _notice_version = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Repeated list of db_activity records under tag 1. An empty list writes no bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCActivitys_0x04")]
  public class SCActivitys_0x04 : pb::IExtensible {
    public SCActivitys_0x04() {}
    
    private readonly scg::List<db_activity> _activitys = new scg::List<db_activity>();
    [global::ProtoBuf.ProtoMember(1, Name=@"activitys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<db_activity> activitys {
      get { return _activitys; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Add and remove sets are carried as two separate lists under tags 1 and 2. Both are fully
  /// decoded before the object is returned, and either one may be empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCActivitysChange_0x05")]
  public class SCActivitysChange_0x05 : pb::IExtensible {
    public SCActivitysChange_0x05() {}
    
    private readonly scg::List<db_activity> _activitys_add = new scg::List<db_activity>();
    [global::ProtoBuf.ProtoMember(1, Name=@"activitys_add", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<db_activity> activitys_add {
      get { return _activitys_add; }
    }
    
    private readonly scg::List<db_activity> _activitys_remove = new scg::List<db_activity>();
    [global::ProtoBuf.ProtoMember(2, Name=@"activitys_remove", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<db_activity> activitys_remove {
      get { return _activitys_remove; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Single required uint, always written, even when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCMessageIndex_0x06")]
  public class SCMessageIndex_0x06 : pb::IExtensible {
    public SCMessageIndex_0x06() {}
    
    private uint _msg_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"msg_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint msg_index {
      get { return _msg_index; }
      set { _msg_index = value; }
    }
    private pb::IExtension extensionObject;
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

#endregion Designer generated code
