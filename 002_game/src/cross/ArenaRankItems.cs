/*
 * Pairs a required time value with a repeated list of ArenaRankItem rows, so one message carries a
 * whole ranking.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaRankItems")]
  public partial class ArenaRankItems : global::ProtoBuf.IExtensible
  {
    public ArenaRankItems() {}
    
    private uint _time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// A getter-only list whose entries are written as tag 2 fields in list order. It is not sorted
    /// or checked here, so any order by rank is whatever the code filling it put in.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::cross.ArenaRankItem> _items = new global::System.Collections.Generic.List<global::cross.ArenaRankItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::cross.ArenaRankItem> items
    {
      get { return _items; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
