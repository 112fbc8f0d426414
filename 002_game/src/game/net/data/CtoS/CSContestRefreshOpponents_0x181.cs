/*
 * Protocol buffer message with no fields of its own. Its encoded body is empty unless unknown
 * fields were captured, so the type alone tells it apart.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSContestRefreshOpponents_0x181")]
  public partial class CSContestRefreshOpponents_0x181 : global::ProtoBuf.IExtensible
  {
    public CSContestRefreshOpponents_0x181() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
