/*
 * Wraps a list of TeamUnit messages under tag 1, so a whole team is encoded as one message.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamUnits")]
  public partial class TeamUnits : global::ProtoBuf.IExtensible
  {
    public TeamUnits() {}
    
    /// <summary>
    /// Never null and never replaced; reading appends the decoded units to this same list in wire
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::center.TeamUnit> _data = new global::System.Collections.Generic.List<global::center.TeamUnit>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::center.TeamUnit> data
    {
      get { return _data; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
