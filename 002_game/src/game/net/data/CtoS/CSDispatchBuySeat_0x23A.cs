/*
 * Protocol buffer message with no declared fields. It is built with the empty constructor and sent
 * as is, and any unknown fields read into it survive re-serialization.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDispatchBuySeat_0x23A")]
  public partial class CSDispatchBuySeat_0x23A : global::ProtoBuf.IExtensible
  {
    public CSDispatchBuySeat_0x23A() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
