/*
 * A protobuf-net message with no declared fields. It serializes to an empty body unless extension
 * data was kept.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTowerEnter_0x175")]
  public partial class CSTowerEnter_0x175 : global::ProtoBuf.IExtensible
  {
    public CSTowerEnter_0x175() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
