/*
 * A protobuf-net message with no declared members, so its serialized body is empty apart from any
 * undeclared fields held in the extension object.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSSevenTargetEnter_0x197")]
  public partial class CSSevenTargetEnter_0x197 : global::ProtoBuf.IExtensible
  {
    public CSSevenTargetEnter_0x197() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
