/*
 * Collects QuestReport messages into a single message, with each entry written as its own tag 1
 * field in list order.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestReports")]
  public partial class QuestReports : global::ProtoBuf.IExtensible
  {
    public QuestReports() {}
    
    /// <summary>
    /// Exposed only through a getter, so callers add or clear entries in place and deserialization
    /// appends to this list. An empty list serializes to nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::center.QuestReport> _reports = new global::System.Collections.Generic.List<global::center.QuestReport>();
    [global::ProtoBuf.ProtoMember(1, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::center.QuestReport> reports
    {
      get { return _reports; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
