/*
 * Field-less protobuf-net message; its type alone carries the request, and any unknown incoming
 * fields are held by the extension object.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSFundItems_0x194")]
  public partial class CSFundItems_0x194 : global::ProtoBuf.IExtensible
  {
    public CSFundItems_0x194() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
