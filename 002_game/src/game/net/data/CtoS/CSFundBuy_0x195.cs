/*
 * Protobuf-net message with no fields of its own; with no extension data it serialises to an empty
 * body, so sending it is the whole request.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSFundBuy_0x195")]
  public partial class CSFundBuy_0x195 : global::ProtoBuf.IExtensible
  {
    public CSFundBuy_0x195() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
