/*
 * Holds the payloads a contest exchange can carry: opponents, reports, score items and coin items.
 * Each is an optional nested message that stays null when not sent. Any mix of the four may be
 * set, and receivers learn which arrived by testing each for null. The nested COMMAND enum lists
 * request and response codes, but no member of this class stores one.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContestCommand")]
  public partial class ContestCommand : global::ProtoBuf.IExtensible
  {
    public ContestCommand() {}
    
    /// <summary>
    /// Field numbers here begin at 2. A new field must take an unused number, since reusing 2 to 5
    /// for other types would corrupt reads by peers using the current layout.
    /// </summary>
    private global::cross.ContestPlayers _opponents = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::cross.ContestPlayers opponents
    {
      get { return _opponents; }
      set { _opponents = value; }
    }
    /// <summary>
    /// DefaultValue(null) together with IsRequired false means a null reports property is skipped
    /// on write, and a missing field 3 leaves it null on read.
    /// </summary>
    private global::cross.ContestReports _reports = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::cross.ContestReports reports
    {
      get { return _reports; }
      set { _reports = value; }
    }
    private global::cross.ContestScoreItems _score_items = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::cross.ContestScoreItems score_items
    {
      get { return _score_items; }
      set { _score_items = value; }
    }
    /// <summary>
    /// coin_items carries a ContestCoinItems, which may itself include an item_me row besides its
    /// list.
    /// </summary>
    private global::cross.ContestCoinItems _coin_items = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"coin_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::cross.ContestCoinItems coin_items
    {
      get { return _coin_items; }
      set { _coin_items = value; }
    }
    [global::ProtoBuf.ProtoContract(Name=@"COMMAND")]
    public enum COMMAND
    {
      /// <summary>
      /// Most codes pair up as an odd request and an even response, e.g. CROSS_BOX_REQ 7 and
      /// CROSS_BOX_RES 8. CROSS_ATTACK_RES 5 and CROSS_RANK_RES 6 are both responses with no
      /// matching request member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_REQ", Value=1)]
      CROSS_REQ = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_RES", Value=2)]
      CROSS_RES = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_JOIN_REQ", Value=3)]
      CROSS_JOIN_REQ = 3,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_JOIN_RES", Value=4)]
      CROSS_JOIN_RES = 4,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_ATTACK_RES", Value=5)]
      CROSS_ATTACK_RES = 5,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_RANK_RES", Value=6)]
      CROSS_RANK_RES = 6,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_BOX_REQ", Value=7)]
      CROSS_BOX_REQ = 7,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_BOX_RES", Value=8)]
      CROSS_BOX_RES = 8,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_FORMATION_REQ", Value=9)]
      CROSS_FORMATION_REQ = 9,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_FORMATION_RES", Value=10)]
      CROSS_FORMATION_RES = 10,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_REPORT_REQ", Value=11)]
      CROSS_REPORT_REQ = 11,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_REPORT_RES", Value=12)]
      CROSS_REPORT_RES = 12,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_INSPIRE_REQ", Value=13)]
      CROSS_INSPIRE_REQ = 13,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_INSPIRE_RES", Value=14)]
      CROSS_INSPIRE_RES = 14
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
