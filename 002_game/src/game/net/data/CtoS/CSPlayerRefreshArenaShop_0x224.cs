/*
 * Field-less protobuf-net message; with no extension data it serialises to an empty body, so
 * sending it is the whole request.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPlayerRefreshArenaShop_0x224")]
  public partial class CSPlayerRefreshArenaShop_0x224 : global::ProtoBuf.IExtensible
  {
    public CSPlayerRefreshArenaShop_0x224() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
