/*
 * Defines a message with no members; its serialized form is empty unless unknown fields were
 * retained in the extension object.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuddyWantUpdate_0x113")]
  public class CSBuddyWantUpdate_0x113 : global::ProtoBuf.IExtensible
  {
    public CSBuddyWantUpdate_0x113() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
