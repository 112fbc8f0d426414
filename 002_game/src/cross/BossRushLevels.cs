/*
 * Bundles many BossRushLevel entries into one message as repeated field 1, in the order the list
 * holds them.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossRushLevels")]
  public partial class BossRushLevels : global::ProtoBuf.IExtensible
  {
    public BossRushLevels() {}
    
    /// <summary>
    /// The getter exposes a readonly list that is never null. Deserializing appends to it, and
    /// sending an empty list omits field 1 entirely.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::cross.BossRushLevel> _levels = new global::System.Collections.Generic.List<global::cross.BossRushLevel>();
    [global::ProtoBuf.ProtoMember(1, Name=@"levels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::cross.BossRushLevel> levels
    {
      get { return _levels; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
