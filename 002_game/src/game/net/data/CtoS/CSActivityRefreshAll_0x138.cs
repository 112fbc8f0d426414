/*
 * Empty protobuf-net message with no declared fields, so it serializes to nothing unless the
 * extension object holds unknown fields.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSActivityRefreshAll_0x138")]
  public partial class CSActivityRefreshAll_0x138 : global::ProtoBuf.IExtensible
  {
    public CSActivityRefreshAll_0x138() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
