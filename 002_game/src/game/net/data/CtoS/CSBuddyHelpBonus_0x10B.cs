/*
 * Defines a member-less message; protobuf-net serializes it to zero bytes unless its extension
 * object holds fields retained from an earlier decode.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuddyHelpBonus_0x10B")]
  public class CSBuddyHelpBonus_0x10B : global::ProtoBuf.IExtensible
  {
    public CSBuddyHelpBonus_0x10B() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
