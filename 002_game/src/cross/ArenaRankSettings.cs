/*
 * Wraps ArenaRankSetting entries in one message, with each entry written under tag 1.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaRankSettings")]
  public partial class ArenaRankSettings : global::ProtoBuf.IExtensible
  {
    public ArenaRankSettings() {}
    
    /// <summary>
    /// Never null, and reading appends to it. Several entries with the same id are all kept,
    /// because the list does no lookup or de-duplication.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::cross.ArenaRankSetting> _settings = new global::System.Collections.Generic.List<global::cross.ArenaRankSetting>();
    [global::ProtoBuf.ProtoMember(1, Name=@"settings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::cross.ArenaRankSetting> settings
    {
      get { return _settings; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
