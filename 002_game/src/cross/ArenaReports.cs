/*
 * Wraps a list of cross.ArenaReport entries in one protobuf message, so a whole batch travels as
 * repeated field 1.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaReports")]
  public partial class ArenaReports : global::ProtoBuf.IExtensible
  {
    public ArenaReports() {}
    
    /// <summary>
    /// The list is read-only and created up front, so it is never null. Deserializing appends into
    /// it, and an empty list writes nothing and reads back empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::cross.ArenaReport> _reports = new global::System.Collections.Generic.List<global::cross.ArenaReport>();
    [global::ProtoBuf.ProtoMember(1, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::cross.ArenaReport> reports
    {
      get { return _reports; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
