/*
 * Declares a server-to-client protobuf message with no fields of its own, so an instance
 * serializes to zero bytes unless extension data was captured.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDebugUnlockAllSystems_0x8A")]
  public partial class SCDebugUnlockAllSystems_0x8A : global::ProtoBuf.IExtensible
  {
    public SCDebugUnlockAllSystems_0x8A() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
