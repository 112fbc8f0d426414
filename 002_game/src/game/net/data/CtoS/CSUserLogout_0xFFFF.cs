/*
 * A protobuf-net contract with no declared members. Its serialized body holds nothing beyond any
 * extension fields.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSUserLogout_0xFFFF")]
  public partial class CSUserLogout_0xFFFF : global::ProtoBuf.IExtensible
  {
    public CSUserLogout_0xFFFF() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
