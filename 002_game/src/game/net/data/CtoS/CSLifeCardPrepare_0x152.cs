/*
 * Field-less protobuf-net message; with no extension data it serialises to an empty body, so its
 * type alone is the request.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSLifeCardPrepare_0x152")]
  public partial class CSLifeCardPrepare_0x152 : global::ProtoBuf.IExtensible
  {
    public CSLifeCardPrepare_0x152() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
