/*
 * Field-less protobuf-net message; with no extension data it serialises to an empty body, so its
 * type alone is the request.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMonthCardPrepare_0x14C")]
  public partial class CSMonthCardPrepare_0x14C : global::ProtoBuf.IExtensible
  {
    public CSMonthCardPrepare_0x14C() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
