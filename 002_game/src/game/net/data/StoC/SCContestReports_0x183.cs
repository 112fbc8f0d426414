/*
 * Wraps a single optional ContestReports message under tag 1 as a protobuf-net message, with no
 * result code; when that tag is absent, reports stays null and an empty message deserializes to an
 * object whose only property is null.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCContestReports_0x183")]
  public partial class SCContestReports_0x183 : global::ProtoBuf.IExtensible
  {
    public SCContestReports_0x183() {}
    
    private global::game.net.data.StoC.ContestReports _reports = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.ContestReports reports
    {
      get { return _reports; }
      set { _reports = value; }
    }
    /// <summary>
    /// Keeps unrecognised fields so that serializing the object again writes them back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
