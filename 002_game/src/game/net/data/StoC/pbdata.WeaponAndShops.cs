/*
 * Declares message classes that protobuf-net turns into protocol buffer bytes and back. Each
 * property carries a ProtoMember tag, and the peer matches on that tag number, not on the property
 * name or its place in the class. Members marked IsRequired are written on every serialization,
 * even when they hold 0 or false. Members marked IsRequired = false with a DefaultValue are left
 * off the wire whenever they equal that default, and they parse back to it when absent. Repeated
 * members are get-only lists that the deserializer adds to, and each class keeps unrecognised
 * fields in a lazily created extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.net.data.StoC
{
  /// <summary>
  /// Reply with a result, an id, an amount, a repeated id list, a level and an excessExp. Every
  /// scalar member is required, so a level of 0 or an excessExp of 0 is still sent explicitly.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCWeaponIntensify_0x208")]
  public class SCWeaponIntensify_0x208 : IExtensible
  {
    private uint _result;
    private uint _idcard;
    private uint _sub_money;
    /// <summary>
    /// Created once and never replaced. The field is readonly and the property has no setter, so
    /// callers and the deserializer both add to this one instance. Merging more bytes into an
    /// existing object appends to the entries already present.
    /// </summary>
    private readonly List<uint> _dog_food_id = new List<uint>();
    private uint _level;
    private uint _excessExp;
    /// <summary>
    /// Holds wire fields whose tags this class does not declare. It stays null until the extension
    /// helper is asked to create it.
    /// </summary>
    private IExtension extensionObject;
    public SCWeaponIntensify_0x208()
    {
    }
    
    /// <summary>
    /// TwosComplement on an unsigned member means a plain base-128 varint with no zigzag step. A
    /// result of 1 follows the 0x08 key as one byte, while 300 becomes the two bytes 0xAC 0x02.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = "idcard", DataFormat = DataFormat.TwosComplement)]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    [ProtoMember(3, IsRequired = true, Name = "sub_money", DataFormat = DataFormat.TwosComplement)]
    public uint sub_money
    {
      get { return _sub_money; }
      set { _sub_money = value; }
    }
    /// <summary>
    /// Not packed, so each element is written with its own key: the list [7, 9] becomes 0x20 0x07
    /// 0x20 0x09. An empty list writes nothing, so a receiver cannot tell an empty list from an
    /// absent one.
    /// </summary>
    [ProtoMember(4, Name = "dog_food_id", DataFormat = DataFormat.TwosComplement)]
    public List<uint> dog_food_id
    {
      get { return _dog_food_id; }
    }
    
    [ProtoMember(5, IsRequired = true, Name = "level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    [ProtoMember(6, IsRequired = true, Name = "excessExp", DataFormat = DataFormat.TwosComplement)]
    public uint excessExp
    {
      get { return _excessExp; }
      set { _excessExp = value; }
    }
    /// <summary>
    /// Passes the backing field by reference. With createIfMissing true, the helper can allocate
    /// the extension store on first demand; otherwise it returns what is already there, which may
    /// be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with a result, a numeric id and a card submessage. The constructor does not create card,
  /// so after parsing it is null unless field 3 was present in the bytes.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCGetReputationCard_0x209")]
  public class SCGetReputationCard_0x209 : IExtensible
  {
    private uint _result;
    private uint _idcardpackage;
    private db_character_card _card;
    private IExtension extensionObject;
    public SCGetReputationCard_0x209()
    {
    }
    
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = "idcardpackage", DataFormat = DataFormat.TwosComplement)]
    public uint idcardpackage
    {
      get { return _idcardpackage; }
      set { _idcardpackage = value; }
    }
    /// <summary>
    /// DataFormat.Default on a class-typed member makes it a length-delimited submessage. It is
    /// written as key 0x1A, then the byte length of the encoded card, then the card's own fields.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = "card", DataFormat = DataFormat.Default)]
    public db_character_card card
    {
      get { return _card; }
      set { _card = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply echoing an id with a lock flag. is_lock is required, so false is transmitted as key 0x18
  /// followed by 0x00 rather than omitted.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCSetLock_0x211")]
  public class SCSetLock_0x211 : IExtensible
  {
    private uint _result;
    private uint _idcard;
    private bool _is_lock;
    private IExtension extensionObject;
    public SCSetLock_0x211()
    {
    }
    
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = "idcard", DataFormat = DataFormat.TwosComplement)]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    [ProtoMember(3, IsRequired = true, Name = "is_lock", DataFormat = DataFormat.Default)]
    public bool is_lock
    {
      get { return _is_lock; }
      set { _is_lock = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with five required uint members and no defaults. All five keys appear in every
  /// serialized message, even for members whose value is 0.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCCardAdvanced_0x212")]
  public class SCCardAdvanced_0x212 : IExtensible
  {
    private uint _result;
    private uint _idcard;
    private uint _delcard;
    private uint _rankuplevel;
    private uint _sub_money;
    private IExtension extensionObject;
    public SCCardAdvanced_0x212()
    {
    }
    
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = "idcard", DataFormat = DataFormat.TwosComplement)]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    [ProtoMember(3, IsRequired = true, Name = "delcard", DataFormat = DataFormat.TwosComplement)]
    public uint delcard
    {
      get { return _delcard; }
      set { _delcard = value; }
    }
    [ProtoMember(4, IsRequired = true, Name = "rankuplevel", DataFormat = DataFormat.TwosComplement)]
    public uint rankuplevel
    {
      get { return _rankuplevel; }
      set { _rankuplevel = value; }
    }
    [ProtoMember(5, IsRequired = true, Name = "sub_money", DataFormat = DataFormat.TwosComplement)]
    public uint sub_money
    {
      get { return _sub_money; }
      set { _sub_money = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has the most members of these classes, twelve in all: required scalars, a required submessage,
  /// one optional flag and a repeated list. Its tag numbers do not follow declaration order:
  /// weapons at 11 sits between 5 and 6, and is_five_baptize at 12 comes last.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCWeaponAdcanced_0x213")]
  public class SCWeaponAdcanced_0x213 : IExtensible
  {
    private uint _result;
    private uint _idcard;
    private uint _sub_money;
    /// <summary>
    /// Starts null. After parsing it stays null only if field 4 was missing from the bytes.
    /// </summary>
    private Materials _materials;
    private uint _advanced_card_id;
    /// <summary>
    /// Repeated submessages are never packed. Each weapon is written as its own block: key 0x5A,
    /// its length, then its bytes.
    /// </summary>
    private readonly List<db_character_weapon> _weapons = new List<db_character_weapon>();
    private uint _weapon_id;
    private uint _level;
    private uint _exp;
    /// <summary>
    /// The false initializer matches the DefaultValue(false) on the property. An absent field 9 and
    /// an explicit false are therefore indistinguishable after parsing.
    /// </summary>
    private bool _isexchange = false;
    /// <summary>
    /// Initialized to false like isexchange, but field 10 is required, so false is still written on
    /// every send.
    /// </summary>
    private bool _isbaptize = false;
    private bool _is_five_baptize;
    private IExtension extensionObject;
    public SCWeaponAdcanced_0x213()
    {
    }
    
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = "idcard", DataFormat = DataFormat.TwosComplement)]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    [ProtoMember(3, IsRequired = true, Name = "sub_money", DataFormat = DataFormat.TwosComplement)]
    public uint sub_money
    {
      get { return _sub_money; }
      set { _sub_money = value; }
    }
    [ProtoMember(4, IsRequired = true, Name = "materials", DataFormat = DataFormat.Default)]
    public Materials materials
    {
      get { return _materials; }
      set { _materials = value; }
    }
    [ProtoMember(5, IsRequired = true, Name = "advanced_card_id", DataFormat = DataFormat.TwosComplement)]
    public uint advanced_card_id
    {
      get { return _advanced_card_id; }
      set { _advanced_card_id = value; }
    }
    /// <summary>
    /// The tag number alone identifies this member on the wire. Moving the property within the
    /// class changes nothing; renumbering it would stop a peer from recognising the field.
    /// </summary>
    [ProtoMember(11, Name = "weapons", DataFormat = DataFormat.Default)]
    public List<db_character_weapon> weapons
    {
      get { return _weapons; }
    }
    
    [ProtoMember(6, IsRequired = true, Name = "weapon_id", DataFormat = DataFormat.TwosComplement)]
    public uint weapon_id
    {
      get { return _weapon_id; }
      set { _weapon_id = value; }
    }
    [ProtoMember(7, IsRequired = true, Name = "level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    [ProtoMember(8, IsRequired = true, Name = "exp", DataFormat = DataFormat.TwosComplement)]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// Optional with default false: true is written as 0x48 0x01, and false writes nothing.
    /// </summary>
    [DefaultValue(false)]
    [ProtoMember(9, IsRequired = false, Name = "isexchange", DataFormat = DataFormat.Default)]
    public bool isexchange
    {
      get { return _isexchange; }
      set { _isexchange = value; }
    }
    [ProtoMember(10, IsRequired = true, Name = "isbaptize", DataFormat = DataFormat.Default)]
    public bool isbaptize
    {
      get { return _isbaptize; }
      set { _isbaptize = value; }
    }
    [ProtoMember(12, IsRequired = true, Name = "is_five_baptize", DataFormat = DataFormat.Default)]
    public bool is_five_baptize
    {
      get { return _is_five_baptize; }
      set { _is_five_baptize = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply whose first three members are required and whose level, exp and isoriginal are optional.
  /// Their field initializers equal their DefaultValue attributes, so a message that omits them
  /// parses to 0, 0 and false.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCWeaponFinalSelect_0x214")]
  public class SCWeaponFinalSelect_0x214 : IExtensible
  {
    private uint _result;
    private uint _idcard;
    private uint _weapon_id;
    private uint _level = 0;
    private uint _exp = 0;
    private bool _isoriginal = false;
    private IExtension extensionObject;
    public SCWeaponFinalSelect_0x214()
    {
    }
    
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = "idcard", DataFormat = DataFormat.TwosComplement)]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    [ProtoMember(3, IsRequired = true, Name = "weapon_id", DataFormat = DataFormat.TwosComplement)]
    public uint weapon_id
    {
      get { return _weapon_id; }
      set { _weapon_id = value; }
    }
    /// <summary>
    /// A level of 0 is left off the wire. A nonzero level such as 3 is written as 0x20 0x03.
    /// </summary>
    [DefaultValue((uint)0)]
    [ProtoMember(4, IsRequired = false, Name = "level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    [DefaultValue((uint)0)]
    [ProtoMember(5, IsRequired = false, Name = "exp", DataFormat = DataFormat.TwosComplement)]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    [DefaultValue(false)]
    [ProtoMember(6, IsRequired = false, Name = "isoriginal", DataFormat = DataFormat.Default)]
    public bool isoriginal
    {
      get { return _isoriginal; }
      set { _isoriginal = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply pairing a result with a required string. The string is written as key 0x12, its UTF-8
  /// byte length, then the bytes; the field stays null until assigned or parsed.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCRename_0x215")]
  public class SCRename_0x215 : IExtensible
  {
    private uint _result;
    private string _real_name;
    private IExtension extensionObject;
    public SCRename_0x215()
    {
    }
    
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = "real_name", DataFormat = DataFormat.Default)]
    public string real_name
    {
      get { return _real_name; }
      set { _real_name = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with a result, an amount and a required Treasure submessage. The submessage is not
  /// constructed here, so bonuses is null until set or read from the bytes.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCSellItem_0x216")]
  public class SCSellItem_0x216 : IExtensible
  {
    private uint _result;
    private uint _money;
    private Treasure _bonuses;
    private IExtension extensionObject;
    public SCSellItem_0x216()
    {
    }
    
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = "money", DataFormat = DataFormat.TwosComplement)]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    [ProtoMember(3, IsRequired = true, Name = "bonuses", DataFormat = DataFormat.Default)]
    public Treasure bonuses
    {
      get { return _bonuses; }
      set { _bonuses = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with a repeated ShopItem list plus counters and flags. money is the only optional
  /// member, so it is the one member that disappears from the bytes when it is 0.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCPlayerRefreshMysteryShop_0x218")]
  public class SCPlayerRefreshMysteryShop_0x218 : IExtensible
  {
    private uint _refresh_count;
    private readonly List<ShopItem> _mystery_shops = new List<ShopItem>();
    private bool _is_refresh_item;
    /// <summary>
    /// The initializer 0 mirrors DefaultValue((uint)0), so a reply without field 4 reads as money
    /// 0.
    /// </summary>
    private uint _money = 0;
    private uint _result;
    private uint _refresh_time;
    private bool _is_new;
    private IExtension extensionObject;
    public SCPlayerRefreshMysteryShop_0x218()
    {
    }
    
    [ProtoMember(1, IsRequired = true, Name = "refresh_count", DataFormat = DataFormat.TwosComplement)]
    public uint refresh_count
    {
      get { return _refresh_count; }
      set { _refresh_count = value; }
    }
    /// <summary>
    /// Holds however many entries arrived, in the order they were read. Zero entries and a missing
    /// field look the same to the receiver.
    /// </summary>
    [ProtoMember(2, Name = "mystery_shops", DataFormat = DataFormat.Default)]
    public List<ShopItem> mystery_shops
    {
      get { return _mystery_shops; }
    }
    
    [ProtoMember(3, IsRequired = true, Name = "is_refresh_item", DataFormat = DataFormat.Default)]
    public bool is_refresh_item
    {
      get { return _is_refresh_item; }
      set { _is_refresh_item = value; }
    }
    [DefaultValue((uint)0)]
    [ProtoMember(4, IsRequired = false, Name = "money", DataFormat = DataFormat.TwosComplement)]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    [ProtoMember(5, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(6, IsRequired = true, Name = "refresh_time", DataFormat = DataFormat.TwosComplement)]
    public uint refresh_time
    {
      get { return _refresh_time; }
      set { _refresh_time = value; }
    }
    [ProtoMember(7, IsRequired = true, Name = "is_new", DataFormat = DataFormat.Default)]
    public bool is_new
    {
      get { return _is_new; }
      set { _is_new = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply whose bonuses and card members are optional with a null default. After parsing either
  /// may be null, so code reading them must check for null; is_newcard likewise reads false when
  /// absent.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCBuyMysteryShopItem_0x219")]
  public class SCBuyMysteryShopItem_0x219 : IExtensible
  {
    private uint _result;
    private uint _daily_coin;
    private Treasure _bonuses = null;
    private db_character_card _card = null;
    private bool _is_newcard = false;
    private uint _index;
    private IExtension extensionObject;
    public SCBuyMysteryShopItem_0x219()
    {
    }
    
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = "daily_coin", DataFormat = DataFormat.TwosComplement)]
    public uint daily_coin
    {
      get { return _daily_coin; }
      set { _daily_coin = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(3, IsRequired = false, Name = "bonuses", DataFormat = DataFormat.Default)]
    public Treasure bonuses
    {
      get { return _bonuses; }
      set { _bonuses = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(4, IsRequired = false, Name = "card", DataFormat = DataFormat.Default)]
    public db_character_card card
    {
      get { return _card; }
      set { _card = value; }
    }
    [DefaultValue(false)]
    [ProtoMember(5, IsRequired = false, Name = "is_newcard", DataFormat = DataFormat.Default)]
    public bool is_newcard
    {
      get { return _is_newcard; }
      set { _is_newcard = value; }
    }
    /// <summary>
    /// index is required at tag 6, after the optional members, so it is written even when it is 0.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name = "index", DataFormat = DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with a required id and string, a repeated ShopItem list, a required next_refresh_time
  /// and is_new, and an optional single ShopItem.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCPlayerRefreshShardShop_0x220")]
  public class SCPlayerRefreshShardShop_0x220 : IExtensible
  {
    private uint _shop_id;
    private string _delivery_id;
    private readonly List<ShopItem> _treasure = new List<ShopItem>();
    private uint _next_refresh_time;
    private ShopItem _shop_sign_treasure = null;
    private bool _is_new;
    private IExtension extensionObject;
    public SCPlayerRefreshShardShop_0x220()
    {
    }
    
    [ProtoMember(1, IsRequired = true, Name = "shop_id", DataFormat = DataFormat.TwosComplement)]
    public uint shop_id
    {
      get { return _shop_id; }
      set { _shop_id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = "delivery_id", DataFormat = DataFormat.Default)]
    public string delivery_id
    {
      get { return _delivery_id; }
      set { _delivery_id = value; }
    }
    [ProtoMember(3, Name = "treasure", DataFormat = DataFormat.Default)]
    public List<ShopItem> treasure
    {
      get { return _treasure; }
    }
    
    [ProtoMember(4, IsRequired = true, Name = "next_refresh_time", DataFormat = DataFormat.TwosComplement)]
    public uint next_refresh_time
    {
      get { return _next_refresh_time; }
      set { _next_refresh_time = value; }
    }
    /// <summary>
    /// A null shop_sign_treasure is skipped on write and reads back as null. A non-null one is
    /// written as key 0x2A plus length-prefixed bytes.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(5, IsRequired = false, Name = "shop_sign_treasure", DataFormat = DataFormat.Default)]
    public ShopItem shop_sign_treasure
    {
      get { return _shop_sign_treasure; }
      set { _shop_sign_treasure = value; }
    }
    [ProtoMember(6, IsRequired = true, Name = "is_new", DataFormat = DataFormat.Default)]
    public bool is_new
    {
      get { return _is_new; }
      set { _is_new = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with a required result, shop_id and index, plus a group of optional members.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCBuyShardShopItem_0x221")]
  public class SCBuyShardShopItem_0x221 : IExtensible
  {
    private uint _result;
    private uint _shop_id;
    /// <summary>
    /// These four uint amounts have no initializer, but C# starts them at 0, which equals their
    /// DefaultValue. Each zero amount is therefore omitted, and an absent one parses as 0.
    /// </summary>
    private uint _card_shard;
    private uint _jjc_coin;
    private uint _activity_coin;
    private uint _tournament_coin;
    /// <summary>
    /// Has no initializer, but a reference field starts null, which matches the DefaultValue(null)
    /// on bonuse; an unset bonuse is never written.
    /// </summary>
    private Treasure _bonuse;
    private db_character_card _card = null;
    private bool _is_newcard = false;
    /// <summary>
    /// is_got and is_newcard both default to false and are written only when true.
    /// </summary>
    private bool _is_got = false;
    private uint _index;
    private IExtension extensionObject;
    public SCBuyShardShopItem_0x221()
    {
    }
    
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = "shop_id", DataFormat = DataFormat.TwosComplement)]
    public uint shop_id
    {
      get { return _shop_id; }
      set { _shop_id = value; }
    }
    /// <summary>
    /// Example: a card_shard of 0 writes nothing, while a card_shard of 5 writes key 0x18 then
    /// 0x05.
    /// </summary>
    [DefaultValue((uint)0)]
    [ProtoMember(3, IsRequired = false, Name = "card_shard", DataFormat = DataFormat.TwosComplement)]
    public uint card_shard
    {
      get { return _card_shard; }
      set { _card_shard = value; }
    }
    [DefaultValue((uint)0)]
    [ProtoMember(4, IsRequired = false, Name = "jjc_coin", DataFormat = DataFormat.TwosComplement)]
    public uint jjc_coin
    {
      get { return _jjc_coin; }
      set { _jjc_coin = value; }
    }
    [DefaultValue((uint)0)]
    [ProtoMember(5, IsRequired = false, Name = "activity_coin", DataFormat = DataFormat.TwosComplement)]
    public uint activity_coin
    {
      get { return _activity_coin; }
      set { _activity_coin = value; }
    }
    [DefaultValue((uint)0)]
    [ProtoMember(6, IsRequired = false, Name = "tournament_coin", DataFormat = DataFormat.TwosComplement)]
    public uint tournament_coin
    {
      get { return _tournament_coin; }
      set { _tournament_coin = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(7, IsRequired = false, Name = "bonuse", DataFormat = DataFormat.Default)]
    public Treasure bonuse
    {
      get { return _bonuse; }
      set { _bonuse = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(8, IsRequired = false, Name = "card", DataFormat = DataFormat.Default)]
    public db_character_card card
    {
      get { return _card; }
      set { _card = value; }
    }
    [DefaultValue(false)]
    [ProtoMember(9, IsRequired = false, Name = "is_newcard", DataFormat = DataFormat.Default)]
    public bool is_newcard
    {
      get { return _is_newcard; }
      set { _is_newcard = value; }
    }
    [DefaultValue(false)]
    [ProtoMember(10, IsRequired = false, Name = "is_got", DataFormat = DataFormat.Default)]
    public bool is_got
    {
      get { return _is_got; }
      set { _is_got = value; }
    }
    /// <summary>
    /// index uses tag 11 and is required, so its varint key 0x58 is always emitted.
    /// </summary>
    [ProtoMember(11, IsRequired = true, Name = "index", DataFormat = DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with a single required id at tag 1, so even an id of 0 serializes as 0x08 0x00.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCCompleteTeaching_0x222")]
  public class SCCompleteTeaching_0x222 : IExtensible
  {
    private uint _id_teaching;
    private IExtension extensionObject;
    public SCCompleteTeaching_0x222()
    {
    }
    
    [ProtoMember(1, IsRequired = true, Name = "id_teaching", DataFormat = DataFormat.TwosComplement)]
    public uint id_teaching
    {
      get { return _id_teaching; }
      set { _id_teaching = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with no declared members. A fresh instance serializes to an empty payload, and any
  /// fields a sender adds are kept in the extension object.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCCompleteBattleTeaching_0x223")]
  public class SCCompleteBattleTeaching_0x223 : IExtensible
  {
    private IExtension extensionObject;
    public SCCompleteBattleTeaching_0x223()
    {
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Reply with a result, a repeated ShopItem list and a required is_new flag. As with the other
  /// list members, arena_shops cannot be replaced, only filled.
  /// </summary>
  [Serializable]
  [ProtoContract(Name = "SCPlayerRefreshArenaShop_0x224")]
  public class SCPlayerRefreshArenaShop_0x224 : IExtensible
  {
    private uint _result;
    private readonly List<ShopItem> _arena_shops = new List<ShopItem>();
    private bool _is_new;
    private IExtension extensionObject;
    public SCPlayerRefreshArenaShop_0x224()
    {
    }
    
    [ProtoMember(1, IsRequired = true, Name = "result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(2, Name = "arena_shops", DataFormat = DataFormat.Default)]
    public List<ShopItem> arena_shops
    {
      get { return _arena_shops; }
    }
    
    [ProtoMember(3, IsRequired = true, Name = "is_new", DataFormat = DataFormat.Default)]
    public bool is_new
    {
      get { return _is_new; }
      set { _is_new = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
