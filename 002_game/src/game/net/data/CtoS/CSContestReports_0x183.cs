/*
 * Protocol buffer message with no declared fields, so it encodes to an empty body unless unknown
 * fields were captured into the extension store.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSContestReports_0x183")]
  public partial class CSContestReports_0x183 : global::ProtoBuf.IExtensible
  {
    public CSContestReports_0x183() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
