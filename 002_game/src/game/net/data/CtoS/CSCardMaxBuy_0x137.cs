/*
 * Wraps one optional nested Consume message for protobuf-net. When consume is null, the serialized
 * message is empty apart from any kept unknown fields.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCardMaxBuy_0x137")]
  public partial class CSCardMaxBuy_0x137 : global::ProtoBuf.IExtensible
  {
    public CSCardMaxBuy_0x137() {}
    
    /// <summary>
    /// A null consume is skipped on write, and a message without tag 1 reads back as null.
    /// </summary>
    private global::game.net.data.CtoS.Consume _consume = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.CtoS.Consume consume
    {
      get { return _consume; }
      set { _consume = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
