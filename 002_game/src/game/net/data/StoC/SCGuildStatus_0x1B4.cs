/*
 * Empty server-to-client message: protobuf-net reads it as an instance with no data, and
 * undeclared fields are stashed in the extension object so serializing it again keeps them.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildStatus_0x1B4")]
  public partial class SCGuildStatus_0x1B4 : global::ProtoBuf.IExtensible
  {
    public SCGuildStatus_0x1B4() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
