/*
 * Server-to-client message with no fields of its own. An empty payload is a valid instance, and
 * any fields that do arrive are kept only in the extension object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBuddyHelpBonusNotice_0x10C")]
  public partial class SCBuddyHelpBonusNotice_0x10C : global::ProtoBuf.IExtensible
  {
    public SCBuddyHelpBonusNotice_0x10C() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
