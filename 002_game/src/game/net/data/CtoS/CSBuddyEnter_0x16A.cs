/*
 * Declares an empty protobuf-net contract whose instances carry no fields. Unknown incoming fields
 * are stored in the extension object and written back out.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuddyEnter_0x16A")]
  public partial class CSBuddyEnter_0x16A : global::ProtoBuf.IExtensible
  {
    public CSBuddyEnter_0x16A() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
