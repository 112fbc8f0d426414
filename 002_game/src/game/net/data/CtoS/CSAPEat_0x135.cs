/*
 * Empty protobuf-net message: it declares no fields, so it serializes to zero bytes unless unknown
 * fields were captured in the extension object.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSAPEat_0x135")]
  public partial class CSAPEat_0x135 : global::ProtoBuf.IExtensible
  {
    public CSAPEat_0x135() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
