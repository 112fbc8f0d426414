/*
 * Field-less protobuf-net message; it serialises to an empty body unless the extension object
 * holds unknown fields picked up on a read.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGlobalEvents_0x07")]
  public partial class CSGlobalEvents_0x07 : global::ProtoBuf.IExtensible
  {
    public CSGlobalEvents_0x07() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
