/*
 * Declares protobuf-net message contracts: plain data holders with no logic, where each property
 * maps to a numbered tag and a wire format. A protobuf-net serializer fills an instance by calling
 * setters for scalar and nested fields, and by adding to the readonly lists for repeated fields.
 * Most of the classes begin with a required uint result at tag 1, but the two event-shop classes
 * at the end have none. Each class implements IExtensible, so tags it does not declare are kept in
 * a per-instance store rather than dropped. The classes share no state, and no call order is
 * needed between them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC {

  /// <summary>
  /// Tags 1 to 3 here match the next class in number, type and required flag, so the same bytes
  /// decode into either one. The caller's choice of target type alone decides which class is
  /// produced.
  /// </summary>
  [Serializable, ProtoContract(Name="SCStrategyBookTierUnlock_0x702")]
  public class SCStrategyBookTierUnlock_0x702 : IExtensible {

    private uint _result;

    /// <summary>
    /// Required, so protobuf-net writes tag 1 even when the value is 0. TwosComplement stores the
    /// uint as an unsigned varint, so 5 takes one byte and 300 takes two.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Readonly and getter-only, so protobuf-net adds each decoded entry to this same instance. The
    /// property is never null, and a message without tag 2 leaves it empty. Merging into an object
    /// that already holds entries appends to them.
    /// </summary>
    private readonly List<Consume> _consumes = new List<Consume>();

    /// <summary>
    /// Repeated with no IsRequired, so an empty list writes nothing at all, and entries keep their
    /// wire order.
    /// </summary>
    [ProtoMember(2, Name="consumes", DataFormat = DataFormat.Default)]
    public List<Consume> consumes {
      get { return _consumes; }
    }

    private db_character_strategy_book _strategy_book;

    /// <summary>
    /// Written as a length-prefixed sub-message under tag 3. Its contents are laid out by its own
    /// contract, not by this class.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name="strategy_book", DataFormat = DataFormat.Default)]
    public db_character_strategy_book strategy_book {
      get { return _strategy_book; }
      set { _strategy_book = value; }
    }

    /// <summary>
    /// Holds fields this contract does not declare, so an unknown tag read here is written back out
    /// if the same instance is serialized again.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Extensible.GetExtensionObject creates the store on demand only when createIfMissing is true.
    /// With false it returns the current field, which stays null until an unknown field has been
    /// read.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same wire shape as the class above. Editing the tags or types of one has no effect on the
  /// other.
  /// </summary>
  [Serializable, ProtoContract(Name="SCStrategyBookTierRankUp_0x703")]
  public class SCStrategyBookTierRankUp_0x703 : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Filled in place like the list in the class above, so it is empty, not null, when tag 2 is
    /// missing.
    /// </summary>
    private readonly List<Consume> _consumes = new List<Consume>();

    [ProtoMember(2, Name="consumes", DataFormat = DataFormat.Default)]
    public List<Consume> consumes {
      get { return _consumes; }
    }

    private db_character_strategy_book _strategy_book;

    [ProtoMember(3, IsRequired = true, Name="strategy_book", DataFormat = DataFormat.Default)]
    public db_character_strategy_book strategy_book {
      get { return _strategy_book; }
      set { _strategy_book = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Tags 1 to 3 follow the pattern of the classes above, with a card strategy as the sub-message,
  /// and tags 4 and 5 add a flag and a count.
  /// </summary>
  [Serializable, ProtoContract(Name="SCCardStrategyUnlock_0x704")]
  public class SCCardStrategyUnlock_0x704 : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private readonly List<Consume> _consumes = new List<Consume>();

    [ProtoMember(2, Name="consumes", DataFormat = DataFormat.Default)]
    public List<Consume> consumes {
      get { return _consumes; }
    }

    private db_character_card_strategy _strategy;

    [ProtoMember(3, IsRequired = true, Name="strategy", DataFormat = DataFormat.Default)]
    public db_character_card_strategy strategy {
      get { return _strategy; }
      set { _strategy = value; }
    }

    private bool _extraSpecUnlocked;

    /// <summary>
    /// A bool with DataFormat.Default travels as a varint 0 or 1. Because it is required, false is
    /// still sent, which costs two bytes with the key.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name="extraSpecUnlocked", DataFormat = DataFormat.Default)]
    public bool extraSpecUnlocked {
      get { return _extraSpecUnlocked; }
      set { _extraSpecUnlocked = value; }
    }

    private uint _strategy_extra_specs;

    /// <summary>
    /// Required uint varint. Any uint fits, and the largest values need five bytes.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name="strategy_extra_specs", DataFormat = DataFormat.TwosComplement)]
    public uint strategy_extra_specs {
      get { return _strategy_extra_specs; }
      set { _strategy_extra_specs = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Only result and the extension slot. With result required, the smallest encoding is the tag-1
  /// key plus its varint, for example two bytes for any value under 128.
  /// </summary>
  [Serializable, ProtoContract(Name="SCCardStrategyExtraSpecUnlock_0x705")]
  public class SCCardStrategyExtraSpecUnlock_0x705 : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One repeated sub-message field after result. A reply with no entries encodes as result alone.
  /// </summary>
  [Serializable, ProtoContract(Name="SCNewStrategySystem_0x706")]
  public class SCNewStrategySystem_0x706 : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Appended to in place during decoding, in wire order, with duplicates kept as separate
    /// entries.
    /// </summary>
    private readonly List<db_character_strategy_book> _strategy_books = new List<db_character_strategy_book>();

    [ProtoMember(2, Name="strategy_books", DataFormat = DataFormat.Default)]
    public List<db_character_strategy_book> strategy_books {
      get { return _strategy_books; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Three independent repeated fields at tags 2 to 4. Each list fills from its own tag, so entries
  /// from one never land in another, even if the tags are interleaved on the wire.
  /// </summary>
  [Serializable, ProtoContract(Name="SCDebugStrategyUnlockAll_0x707")]
  public class SCDebugStrategyUnlockAll_0x707 : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Decoded entries are added here in the order they arrive. A merge into a reused instance
    /// appends rather than replaces.
    /// </summary>
    private readonly List<db_character_strategy> _strategys = new List<db_character_strategy>();

    [ProtoMember(2, Name="strategys", DataFormat = DataFormat.Default)]
    public List<db_character_strategy> strategys {
      get { return _strategys; }
    }

    private readonly List<db_character_strategy_book> _strategy_books = new List<db_character_strategy_book>();

    [ProtoMember(3, Name="strategy_books", DataFormat = DataFormat.Default)]
    public List<db_character_strategy_book> strategy_books {
      get { return _strategy_books; }
    }

    private readonly List<db_character_card_strategy> _card_strategys = new List<db_character_card_strategy>();

    [ProtoMember(4, Name="card_strategys", DataFormat = DataFormat.Default)]
    public List<db_character_card_strategy> card_strategys {
      get { return _card_strategys; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Result-only reply, with the same wire shape as the other result-only classes in this
  /// namespace. Identical bytes decode into any of them.
  /// </summary>
  [Serializable, ProtoContract(Name="SCDebugStrategyClearAll_0x708")]
  public class SCDebugStrategyClearAll_0x708 : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Shaped like the class with the single sub-message list above: result, then repeated entries
  /// under tag 2.
  /// </summary>
  [Serializable, ProtoContract(Name="SCDebugStrategyBookMaxRank_0x709")]
  public class SCDebugStrategyBookMaxRank_0x709 : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private readonly List<db_character_strategy_book> _strategy_books = new List<db_character_strategy_book>();

    [ProtoMember(2, Name="strategy_books", DataFormat = DataFormat.Default)]
    public List<db_character_strategy_book> strategy_books {
      get { return _strategy_books; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Another result-only contract. Any extra tags sent with it end up in the extension store.
  /// </summary>
  [Serializable, ProtoContract(Name="SCDebugCardStrategyClear_0x710")]
  public class SCDebugCardStrategyClear_0x710 : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Five required scalar or nested fields and no lists, so every tag from 1 to 5 is written on
  /// each serialize, even when zeroed.
  /// </summary>
  [Serializable, ProtoContract(Name="SCCardAwakenUnlock_0x70A")]
  public class SCCardAwakenUnlock_0x70A : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private uint _idcard_template;

    [ProtoMember(2, IsRequired = true, Name="idcard_template", DataFormat = DataFormat.TwosComplement)]
    public uint idcard_template {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }

    private Materials _materials;

    /// <summary>
    /// Required nested message. A null value here gives protobuf-net no sub-message bytes for tag 3
    /// on serialize.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name="materials", DataFormat = DataFormat.Default)]
    public Materials materials {
      get { return _materials; }
      set { _materials = value; }
    }

    private uint _gold;

    /// <summary>
    /// Unsigned varint. A gold value of 1000 takes two bytes after the key.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name="gold", DataFormat = DataFormat.TwosComplement)]
    public uint gold {
      get { return _gold; }
      set { _gold = value; }
    }

    private uint _rank;

    [ProtoMember(5, IsRequired = true, Name="rank", DataFormat = DataFormat.TwosComplement)]
    public uint rank {
      get { return _rank; }
      set { _rank = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Eight required fields with no lists. The spec_* values and card_awaken_spec_id sit at tags 5
  /// to 8 and are each written even when 0.
  /// </summary>
  [Serializable, ProtoContract(Name="SCCardAwakenRankup_0x70B")]
  public class SCCardAwakenRankup_0x70B : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private uint _idcard;

    [ProtoMember(2, IsRequired = true, Name="idcard", DataFormat = DataFormat.TwosComplement)]
    public uint idcard {
      get { return _idcard; }
      set { _idcard = value; }
    }

    private Materials _materials;

    [ProtoMember(3, IsRequired = true, Name="materials", DataFormat = DataFormat.Default)]
    public Materials materials {
      get { return _materials; }
      set { _materials = value; }
    }

    private uint _gold;

    [ProtoMember(4, IsRequired = true, Name="gold", DataFormat = DataFormat.TwosComplement)]
    public uint gold {
      get { return _gold; }
      set { _gold = value; }
    }

    private uint _spec_id;

    [ProtoMember(5, IsRequired = true, Name="spec_id", DataFormat = DataFormat.TwosComplement)]
    public uint spec_id {
      get { return _spec_id; }
      set { _spec_id = value; }
    }

    private uint _spec_rank;

    [ProtoMember(6, IsRequired = true, Name="spec_rank", DataFormat = DataFormat.TwosComplement)]
    public uint spec_rank {
      get { return _spec_rank; }
      set { _spec_rank = value; }
    }

    private uint _spec_level;

    [ProtoMember(7, IsRequired = true, Name="spec_level", DataFormat = DataFormat.TwosComplement)]
    public uint spec_level {
      get { return _spec_level; }
      set { _spec_level = value; }
    }

    private uint _card_awaken_spec_id;

    /// <summary>
    /// Tag 8 still has a one-byte key, because keys stay single-byte up to tag 15.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name="card_awaken_spec_id", DataFormat = DataFormat.TwosComplement)]
    public uint card_awaken_spec_id {
      get { return _card_awaken_spec_id; }
      set { _card_awaken_spec_id = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A repeated ShopItem list at tag 2 sits between two required scalars. The list may be empty
  /// while result and is_new are still written.
  /// </summary>
  [Serializable, ProtoContract(Name="SCPlayerRefreshRecycleCoinShop_0x70C")]
  public class SCPlayerRefreshRecycleCoinShop_0x70C : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Getter-only, so decoding adds to this instance, and it stays empty when no tag-2 entries
    /// arrive.
    /// </summary>
    private readonly List<ShopItem> _recycle_coin_shops = new List<ShopItem>();

    [ProtoMember(2, Name="recycle_coin_shops", DataFormat = DataFormat.Default)]
    public List<ShopItem> recycle_coin_shops {
      get { return _recycle_coin_shops; }
    }

    private bool _is_new;

    /// <summary>
    /// Required bool. false is encoded explicitly, so a decoded false means the sender wrote false,
    /// not that the tag was missing.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name="is_new", DataFormat = DataFormat.Default)]
    public bool is_new {
      get { return _is_new; }
      set { _is_new = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Mixes optional and required fields. When bonuse and card are null and is_newcard is false,
  /// tags 2, 4 and 5 are all left out. Decoding such bytes leaves bonuse and card null, so code
  /// reading them sees null.
  /// </summary>
  [Serializable, ProtoContract(Name="SCRecycleCoinShopBuy_0x70D")]
  public class SCRecycleCoinShopBuy_0x70D : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private Treasure _bonuse;

    /// <summary>
    /// Optional with DefaultValue(null): a null value is skipped on write, and an absent tag leaves
    /// the field null on read. The attribute order on this property has no effect.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name="bonuse", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public Treasure bonuse {
      get { return _bonuse; }
      set { _bonuse = value; }
    }

    private Treasure _cost;

    /// <summary>
    /// Unlike bonuse, cost is required, so tag 3 is expected on every reply.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name="cost", DataFormat = DataFormat.Default)]
    public Treasure cost {
      get { return _cost; }
      set { _cost = value; }
    }

    private db_character_card _card;

    [DefaultValue(null)]
    [ProtoMember(4, IsRequired = false, Name="card", DataFormat = DataFormat.Default)]
    public db_character_card card {
      get { return _card; }
      set { _card = value; }
    }

    private bool _is_newcard;

    /// <summary>
    /// DefaultValue(false) means false is never written, and a missing tag reads back as false, so
    /// the two cases cannot be told apart.
    /// </summary>
    [DefaultValue(false)]
    [ProtoMember(5, IsRequired = false, Name="is_newcard", DataFormat = DataFormat.Default)]
    public bool is_newcard {
      get { return _is_newcard; }
      set { _is_newcard = value; }
    }

    private uint _itemid;

    /// <summary>
    /// Required uint, written even as 0. Here it follows the optional fields in tag order, not in
    /// presence.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name="itemid", DataFormat = DataFormat.TwosComplement)]
    public uint itemid {
      get { return _itemid; }
      set { _itemid = value; }
    }

    private bool _is_got;

    [ProtoMember(7, IsRequired = true, Name="is_got", DataFormat = DataFormat.Default)]
    public bool is_got {
      get { return _is_got; }
      set { _is_got = value; }
    }

    private db_character_recycle_coin_shop _recycle_coin_shop;

    /// <summary>
    /// Required nested message at tag 8, the last declared tag. Tags above 8 go into the extension
    /// store.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name="recycle_coin_shop", DataFormat = DataFormat.Default)]
    public db_character_recycle_coin_shop recycle_coin_shop {
      get { return _recycle_coin_shop; }
      set { _recycle_coin_shop = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Apart from one list, all fields are required scalars. The list and four values come back
  /// together on each decode.
  /// </summary>
  [Serializable, ProtoContract(Name="SCGoldMysteryShopEnter_0x711")]
  public class SCGoldMysteryShopEnter_0x711 : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// Filled in place. Two refreshes decoded into one reused instance would leave both sets of
    /// items in it.
    /// </summary>
    private readonly List<ShopItem> _shop_items = new List<ShopItem>();

    [ProtoMember(2, Name="shop_items", DataFormat = DataFormat.Default)]
    public List<ShopItem> shop_items {
      get { return _shop_items; }
    }

    private uint _refresh_count;

    [ProtoMember(3, IsRequired = true, Name="refresh_count", DataFormat = DataFormat.TwosComplement)]
    public uint refresh_count {
      get { return _refresh_count; }
      set { _refresh_count = value; }
    }

    private uint _refresh_time;

    /// <summary>
    /// Stored as a raw uint varint. No conversion is done here, so any meaning of the number is
    /// left to the caller.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name="refresh_time", DataFormat = DataFormat.TwosComplement)]
    public uint refresh_time {
      get { return _refresh_time; }
      set { _refresh_time = value; }
    }

    private bool _is_refreshed;

    [ProtoMember(5, IsRequired = true, Name="is_refreshed", DataFormat = DataFormat.Default)]
    public bool is_refreshed {
      get { return _is_refreshed; }
      set { _is_refreshed = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Six tags: result, a ShopItem list, and four required uints covering refresh count, costs and
  /// time.
  /// </summary>
  [Serializable, ProtoContract(Name="SCGoldMysteryShopRefresh_0x712")]
  public class SCGoldMysteryShopRefresh_0x712 : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private readonly List<ShopItem> _shop_items = new List<ShopItem>();

    [ProtoMember(2, Name="shop_items", DataFormat = DataFormat.Default)]
    public List<ShopItem> shop_items {
      get { return _shop_items; }
    }

    private uint _refresh_count;

    [ProtoMember(3, IsRequired = true, Name="refresh_count", DataFormat = DataFormat.TwosComplement)]
    public uint refresh_count {
      get { return _refresh_count; }
      set { _refresh_count = value; }
    }

    private uint _cost_refresh_item;

    /// <summary>
    /// Required even when no refresh item was spent, so a 0 is still sent for it.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name="cost_refresh_item", DataFormat = DataFormat.TwosComplement)]
    public uint cost_refresh_item {
      get { return _cost_refresh_item; }
      set { _cost_refresh_item = value; }
    }

    private uint _cost_money;

    [ProtoMember(5, IsRequired = true, Name="cost_money", DataFormat = DataFormat.TwosComplement)]
    public uint cost_money {
      get { return _cost_money; }
      set { _cost_money = value; }
    }

    private uint _refresh_time;

    [ProtoMember(6, IsRequired = true, Name="refresh_time", DataFormat = DataFormat.TwosComplement)]
    public uint refresh_time {
      get { return _refresh_time; }
      set { _refresh_time = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Tags 1 to 5 match the buy reply above, but this class stops at tag 5. Bytes from that reply
  /// decoded here would put tags 6 to 8 into the extension store instead of dropping them.
  /// </summary>
  [Serializable, ProtoContract(Name="SCGoldMysteryShopBuy_0x713")]
  public class SCGoldMysteryShopBuy_0x713 : IExtensible {

    private uint _result;

    [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
    public uint result {
      get { return _result; }
      set { _result = value; }
    }

    private Treasure _bonuse;

    /// <summary>
    /// Optional and null by default, so leaving it unset omits tag 2 on write.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name="bonuse", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public Treasure bonuse {
      get { return _bonuse; }
      set { _bonuse = value; }
    }

    private Treasure _cost;

    [ProtoMember(3, IsRequired = true, Name="cost", DataFormat = DataFormat.Default)]
    public Treasure cost {
      get { return _cost; }
      set { _cost = value; }
    }

    private db_character_card _card;

    [ProtoMember(4, IsRequired = false, Name="card", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public db_character_card card {
      get { return _card; }
      set { _card = value; }
    }

    private bool _is_newcard;

    /// <summary>
    /// Omitted on write when false, and read back as false when absent.
    /// </summary>
    [DefaultValue(false)]
    [ProtoMember(5, IsRequired = false, Name="is_newcard", DataFormat = DataFormat.Default)]
    public bool is_newcard {
      get { return _is_newcard; }
      set { _is_newcard = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// No result field, only a repeated list, so an instance with an empty list serializes to zero
  /// bytes.
  /// </summary>
  [Serializable, ProtoContract(Name="SCEventShops_0x714")]
  public class SCEventShops_0x714 : IExtensible {

    private readonly List<db_event_shop> _event_shops = new List<db_event_shop>();

    /// <summary>
    /// Tag 1 holds sub-messages appended in wire order, and the list is empty, not null, when none
    /// arrive.
    /// </summary>
    [ProtoMember(1, Name="event_shops", DataFormat = DataFormat.Default)]
    public List<db_event_shop> event_shops {
      get { return _event_shops; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Three repeated fields at tags 1 to 3, any of which may be empty. An empty instance encodes to
  /// zero bytes, like the class above.
  /// </summary>
  [Serializable, ProtoContract(Name="SCEventShopsChange_0x715")]
  public class SCEventShopsChange_0x715 : IExtensible {

    /// <summary>
    /// Entries under tag 1 go here, and entries under tag 2 go to the list below, even though both
    /// hold the same element type.
    /// </summary>
    private readonly List<db_event_shop> _event_shops_add = new List<db_event_shop>();

    [ProtoMember(1, Name="event_shops_add", DataFormat = DataFormat.Default)]
    public List<db_event_shop> event_shops_add {
      get { return _event_shops_add; }
    }

    private readonly List<db_event_shop> _event_shops_remove = new List<db_event_shop>();

    [ProtoMember(2, Name="event_shops_remove", DataFormat = DataFormat.Default)]
    public List<db_event_shop> event_shops_remove {
      get { return _event_shops_remove; }
    }

    private readonly List<uint> _refresh_event_shop_ids = new List<uint>();

    /// <summary>
    /// A repeated uint without IsPacked, so each id is written with its own key. Ids 3 and 7 encode
    /// as four bytes: key, 3, key, 7.
    /// </summary>
    [ProtoMember(3, Name="refresh_event_shop_ids", DataFormat = DataFormat.TwosComplement)]
    public List<uint> refresh_event_shop_ids {
      get { return _refresh_event_shop_ids; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
