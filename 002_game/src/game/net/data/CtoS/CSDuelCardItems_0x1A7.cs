/*
 * Protocol buffer message with no fields of its own. Serializing a fresh instance yields an empty
 * payload, and the type alone identifies it.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDuelCardItems_0x1A7")]
  public partial class CSDuelCardItems_0x1A7 : global::ProtoBuf.IExtensible
  {
    public CSDuelCardItems_0x1A7() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
