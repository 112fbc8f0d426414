/*
 * Defines the arena command message and its COMMAND code set. The message has four optional nested
 * parts: the player's own data, the opponents, the reports and the rank items. Each part stays
 * null and off the wire unless it is set, so a sender fills only the parts it needs and a reader
 * must check each one for null. The nested COMMAND enum names command values 1 to 14, and
 * protobuf-net encodes them by their numeric Value.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaCommand")]
  public partial class ArenaCommand : global::ProtoBuf.IExtensible
  {
    public ArenaCommand() {}
    
    /// <summary>
    /// Null by default: a null part is not written, and after reading it stays null unless tag 1
    /// was present.
    /// </summary>
    private global::cross.ArenaMe _me = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"me", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::cross.ArenaMe me
    {
      get { return _me; }
      set { _me = value; }
    }
    private global::cross.ArenaPlayers _opponents = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::cross.ArenaPlayers opponents
    {
      get { return _opponents; }
      set { _opponents = value; }
    }
    private global::cross.ArenaReports _reports = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::cross.ArenaReports reports
    {
      get { return _reports; }
      set { _reports = value; }
    }
    /// <summary>
    /// Tag 4 holds the rank items. Like the other parts, it is a separate message type encoded as
    /// one length-delimited field.
    /// </summary>
    private global::cross.ArenaRankItems _rank_items = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::cross.ArenaRankItems rank_items
    {
      get { return _rank_items; }
      set { _rank_items = value; }
    }
    /// <summary>
    /// Each entry's ProtoEnum Value is the number put on the wire, so changing or reusing a number
    /// breaks the reading of data encoded with it. The values start at 1, not 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"COMMAND")]
    public enum COMMAND
    {
      [global::ProtoBuf.ProtoEnum(Name=@"QUIT", Value=1)]
      QUIT = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"ENTER", Value=2)]
      ENTER = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"REFRESH", Value=3)]
      REFRESH = 3,
      
      [global::ProtoBuf.ProtoEnum(Name=@"ADD_CARD", Value=4)]
      ADD_CARD = 4,
      
      [global::ProtoBuf.ProtoEnum(Name=@"REMOVE_CARD", Value=5)]
      REMOVE_CARD = 5,
      
      [global::ProtoBuf.ProtoEnum(Name=@"READY", Value=6)]
      READY = 6,
      
      [global::ProtoBuf.ProtoEnum(Name=@"START", Value=7)]
      START = 7,
      
      [global::ProtoBuf.ProtoEnum(Name=@"END", Value=8)]
      END = 8,
      
      [global::ProtoBuf.ProtoEnum(Name=@"DATE", Value=9)]
      DATE = 9,
      
      [global::ProtoBuf.ProtoEnum(Name=@"DEAL", Value=10)]
      DEAL = 10,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CHALLENGE", Value=11)]
      CHALLENGE = 11,
      
      [global::ProtoBuf.ProtoEnum(Name=@"ARENA", Value=12)]
      ARENA = 12,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CLEAR", Value=13)]
      CLEAR = 13,
      
      [global::ProtoBuf.ProtoEnum(Name=@"OUT", Value=14)]
      OUT = 14
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
