/*
 * Protocol buffer message that declares no fields. Its encoded form is empty apart from any
 * unknown fields held in the extension store.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDuelReports_0x1A2")]
  public partial class CSDuelReports_0x1A2 : global::ProtoBuf.IExtensible
  {
    public CSDuelReports_0x1A2() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
