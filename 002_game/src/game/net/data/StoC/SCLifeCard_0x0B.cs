/*
 * Field-less server-to-client message; the extension slot keeps any fields sent with it, so they
 * are not lost when the object is serialized again.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCLifeCard_0x0B")]
  public partial class SCLifeCard_0x0B : global::ProtoBuf.IExtensible
  {
    public SCLifeCard_0x0B() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
