/*
 * Field-less protobuf-net message; it sends an empty body unless the extension object holds
 * unknown fields.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPlayerSignIn_0x201")]
  public partial class CSPlayerSignIn_0x201 : global::ProtoBuf.IExtensible
  {
    public CSPlayerSignIn_0x201() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
