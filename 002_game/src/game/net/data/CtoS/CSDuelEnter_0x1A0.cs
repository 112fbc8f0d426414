/*
 * Protocol buffer message holding one required boolean, first_enter, at tag 1. The default format
 * encodes it as a varint of 0 or 1, and because it is required it is sent even when false.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDuelEnter_0x1A0")]
  public partial class CSDuelEnter_0x1A0 : global::ProtoBuf.IExtensible
  {
    public CSDuelEnter_0x1A0() {}
    
    private bool _first_enter;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"first_enter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool first_enter
    {
      get { return _first_enter; }
      set { _first_enter = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
