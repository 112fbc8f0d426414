/*
 * Defines protobuf-net message contracts for duels: a single report, a list of reports, ranking
 * entries, card entries, a command envelope and a holder for deal types. DuelCommand bundles
 * optional DuelMe, DuelReports, DuelRankItems and DuelCardItems members, each left null unless
 * set, so one message can carry any mix of them. Each class implements IExtensible, so fields with
 * tags it does not know are kept in an extension object instead of being dropped. The ProtoMember
 * numbers, not the property names, identify fields on the wire, so they must stay fixed for peers
 * to read each other.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace cross
{
  /// <summary>
  /// Tags 5 and 13 are not used here; a new field must take an unused number, because reusing one
  /// would make older data decode into the wrong property.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DuelReport")]
  public class DuelReport : IExtensible
  {
    public DuelReport() {}
    
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it holds its default value
    /// of zero.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"idreport", DataFormat = DataFormat.TwosComplement)]
    public ulong idreport
    {
        get { return _idreport; }
        set { _idreport = value; }
    }
    private ulong _idreport;
    [ProtoMember(2, IsRequired = true, Name=@"idopponent", DataFormat = DataFormat.TwosComplement)]
    public ulong idopponent
    {
        get { return _idopponent; }
        set { _idopponent = value; }
    }
    private ulong _idopponent;
    [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
        get { return _name; }
        set { _name = value; }
    }
    private string _name;
    [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
        get { return _level; }
        set { _level = value; }
    }
    private uint _level;
    [ProtoMember(6, IsRequired = true, Name=@"isattack", DataFormat = DataFormat.Default)]
    public bool isattack
    {
        get { return _isattack; }
        set { _isattack = value; }
    }
    private bool _isattack;
    [ProtoMember(7, IsRequired = true, Name=@"iswin", DataFormat = DataFormat.Default)]
    public bool iswin
    {
        get { return _iswin; }
        set { _iswin = value; }
    }
    private bool _iswin;
    [ProtoMember(8, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public uint time
    {
        get { return _time; }
        set { _time = value; }
    }
    private uint _time;
    /// <summary>
    /// ZigZag maps signed values so that small negatives encode in few bytes, for example -1
    /// becomes 1 and 1 becomes 2; TwosComplement would spend ten bytes on any negative int.
    /// </summary>
    [ProtoMember(9, IsRequired = true, Name=@"score", DataFormat = DataFormat.ZigZag)]
    public int score
    {
        get { return _score; }
        set { _score = value; }
    }
    private int _score;
    [ProtoMember(10, IsRequired = true, Name=@"power", DataFormat = DataFormat.TwosComplement)]
    public uint power
    {
        get { return _power; }
        set { _power = value; }
    }
    private uint _power;
    [ProtoMember(11, IsRequired = true, Name=@"battle_score", DataFormat = DataFormat.ZigZag)]
    public int battle_score
    {
        get { return _battle_score; }
        set { _battle_score = value; }
    }
    private int _battle_score;
    [ProtoMember(12, IsRequired = true, Name=@"battle_coin", DataFormat = DataFormat.ZigZag)]
    public int battle_coin
    {
        get { return _battle_coin; }
        set { _battle_coin = value; }
    }
    private int _battle_coin;
/// <summary>
/// Unlike the other members, mypower is optional with a default of 0, so a value of 0 is not
/// written, and a reader that gets no tag 14 sees 0.
/// </summary>
[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"mypower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
[global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mypower
    {
      get { return _mypower; }
      set { _mypower = value; }
    }
    private uint _mypower;
    /// <summary>
    /// Holds fields this class does not declare; Extensible.GetExtensionObject creates it lazily
    /// when createIfMissing is set.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Because this is implemented explicitly, it can only be called through an IExtensible
    /// reference; with createIfMissing false it returns null when no unknown fields were read.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"DuelReports")]
  public class DuelReports : IExtensible
  {
    public DuelReports() {}
    
    /// <summary>
    /// The list is created once and never replaced, so reports is never null; because the property
    /// has only a getter, the deserializer adds items to this same list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DuelReport> _reports = new global::System.Collections.Generic.List<DuelReport>();
    /// <summary>
    /// A repeated field with an empty list writes nothing, and reading such a message leaves the
    /// list empty.
    /// </summary>
    [ProtoMember(1, Name=@"reports", DataFormat = DataFormat.Default)]
    public List<DuelReport> reports
    {
      get { return _reports; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
  /// <summary>
  /// Ranking row whose user, rank, level, power and score are unsigned and whose index is a signed
  /// ZigZag int; every field is required.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DuelRankItem")]
  public class DuelRankItem : IExtensible
  {
    public DuelRankItem() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"iduser", DataFormat = DataFormat.TwosComplement)]
    public ulong iduser
    {
        get { return _iduser; }
        set { _iduser = value; }
    }
    private ulong _iduser;
    [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
        get { return _name; }
        set { _name = value; }
    }
    private string _name;
    [ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public uint rank
    {
        get { return _rank; }
        set { _rank = value; }
    }
    private uint _rank;
    [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public uint level
    {
        get { return _level; }
        set { _level = value; }
    }
    private uint _level;
    [ProtoMember(5, IsRequired = true, Name=@"power", DataFormat = DataFormat.TwosComplement)]
    public uint power
    {
        get { return _power; }
        set { _power = value; }
    }
    private uint _power;
    /// <summary>
    /// score is unsigned here with TwosComplement, whereas DuelReport.score is a signed ZigZag int,
    /// so a negative report score cannot be stored here as is.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
    public uint score
    {
        get { return _score; }
        set { _score = value; }
    }
    private uint _score;
    /// <summary>
    /// index is the only signed field of this class and uses ZigZag, so negative values such as -1
    /// stay compact.
    /// </summary>
    [ProtoMember(7, IsRequired = true, Name=@"index", DataFormat = DataFormat.ZigZag)]
    public int index
    {
        get { return _index; }
        set { _index = value; }
    }
    private int _index;
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a list of rank items together with a time value written before it as tag 1.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DuelRankItems")]
  public class DuelRankItems : IExtensible
  {
    public DuelRankItems() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public uint time
    {
        get { return _time; }
        set { _time = value; }
    }
    private uint _time;
    private readonly global::System.Collections.Generic.List<DuelRankItem> _items = new global::System.Collections.Generic.List<DuelRankItem>();
    [ProtoMember(2, Name=@"items", DataFormat = DataFormat.Default)]
    public List<DuelRankItem> items
    {
      get { return _items; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One card template id with a count, both required unsigned varints.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DuelCardItem")]
  public class DuelCardItem : IExtensible
  {
    public DuelCardItem() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"idcard_template", DataFormat = DataFormat.TwosComplement)]
    public uint idcard_template
    {
        get { return _idcard_template; }
        set { _idcard_template = value; }
    }
    private uint _idcard_template;
    [ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public uint count
    {
        get { return _count; }
        set { _count = value; }
    }
    private uint _count;
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries a card count and a next card time, then the card items as repeated tag 3.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DuelCardItems")]
  public class DuelCardItems : IExtensible
  {
    public DuelCardItems() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"card_count", DataFormat = DataFormat.TwosComplement)]
    public uint card_count
    {
        get { return _card_count; }
        set { _card_count = value; }
    }
    private uint _card_count;
    [ProtoMember(2, IsRequired = true, Name=@"next_card_time", DataFormat = DataFormat.TwosComplement)]
    public uint next_card_time
    {
        get { return _next_card_time; }
        set { _next_card_time = value; }
    }
    private uint _next_card_time;
    private readonly global::System.Collections.Generic.List<DuelCardItem> _items = new global::System.Collections.Generic.List<DuelCardItem>();
    [ProtoMember(3, Name=@"items", DataFormat = DataFormat.Default)]
    public List<DuelCardItem> items
    {
      get { return _items; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// All four sub-messages of this envelope are optional and default to null, and tag 2 is unused.
  /// A null member is not written, so a reader sees null for any part the sender left out.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DuelCommand")]
  public class DuelCommand : IExtensible
  {
    public DuelCommand() {}
    
    private DuelMe _me = null;
    [ProtoMember(1, IsRequired = false, Name=@"me", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public DuelMe me
    {
      get { return _me; }
      set { _me = value; }
    }
    private DuelReports _reports = null;
    [ProtoMember(3, IsRequired = false, Name=@"reports", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public DuelReports reports
    {
      get { return _reports; }
      set { _reports = value; }
    }
    private DuelRankItems _rank_items = null;
    [ProtoMember(4, IsRequired = false, Name=@"rank_items", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public DuelRankItems rank_items
    {
      get { return _rank_items; }
      set { _rank_items = value; }
    }
    private DuelCardItems _card_items = null;
    [ProtoMember(5, IsRequired = false, Name=@"card_items", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public DuelCardItems card_items
    {
      get { return _card_items; }
      set { _card_items = value; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
      /// <summary>
      /// Each ProtoEnum Value gives the wire value, with gaps at 5, 6 and 13; renumbering a member
      /// changes what peers decode.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"COMMAND")]
      public enum COMMAND
      {
            
        [global::ProtoBuf.ProtoEnum(Name=@"ENTER", Value=1)]
        ENTER = 1,
              
        [global::ProtoBuf.ProtoEnum(Name=@"ADD", Value=2)]
        ADD = 2,
              
        [global::ProtoBuf.ProtoEnum(Name=@"LEGION", Value=3)]
        LEGION = 3,
              
        [global::ProtoBuf.ProtoEnum(Name=@"CHALLENGE", Value=4)]
        CHALLENGE = 4,
              
        [global::ProtoBuf.ProtoEnum(Name=@"REPORTS", Value=7)]
        REPORTS = 7,
              
        [global::ProtoBuf.ProtoEnum(Name=@"OPPONENT_LEGION", Value=8)]
        OPPONENT_LEGION = 8,
              
        [global::ProtoBuf.ProtoEnum(Name=@"BATTLE", Value=9)]
        BATTLE = 9,
              
        [global::ProtoBuf.ProtoEnum(Name=@"RANKITEM", Value=10)]
        RANKITEM = 10,
              
        [global::ProtoBuf.ProtoEnum(Name=@"RANKITEM_LASTDAY", Value=11)]
        RANKITEM_LASTDAY = 11,
              
        [global::ProtoBuf.ProtoEnum(Name=@"RANKITEM_LASTWEEK", Value=12)]
        RANKITEM_LASTWEEK = 12,
              
        [global::ProtoBuf.ProtoEnum(Name=@"REFRESH_INFO", Value=14)]
        REFRESH_INFO = 14,
              
        [global::ProtoBuf.ProtoEnum(Name=@"CARDITEM", Value=15)]
        CARDITEM = 15
      }
  
  }
  
  /// <summary>
  /// Declares no fields of its own, so it serializes to an empty message apart from any unknown
  /// fields kept in its extension object.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DuelDeal")]
  public class DuelDeal : IExtensible
  {
    public DuelDeal() {}
    
      /// <summary>
      /// Values start at 2, so a wire value of 1 has no named constant in this enum.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"TYPE")]
      public enum TYPE
      {
            
        [global::ProtoBuf.ProtoEnum(Name=@"CHALLENGE", Value=2)]
        CHALLENGE = 2,
              
        [global::ProtoBuf.ProtoEnum(Name=@"DAILY_RESULT", Value=3)]
        DAILY_RESULT = 3,
              
        [global::ProtoBuf.ProtoEnum(Name=@"DUEL_RESULT", Value=4)]
        DUEL_RESULT = 4
      }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
