/*
 * Server-to-client message with no fields of its own, so its arrival is the whole signal; any
 * fields it does carry are held untouched in the extension object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildQuit_0x1B5")]
  public partial class SCGuildQuit_0x1B5 : global::ProtoBuf.IExtensible
  {
    public SCGuildQuit_0x1B5() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
