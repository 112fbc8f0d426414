/*
 * Protocol buffer message with a single required flag, first_enter, at tag 1. Because it is
 * required, the flag is encoded even when false, so the receiver always sees an explicit value.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSContestEnter_0x180")]
  public partial class CSContestEnter_0x180 : global::ProtoBuf.IExtensible
  {
    public CSContestEnter_0x180() {}
    
    private bool _first_enter;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"first_enter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool first_enter
    {
      get { return _first_enter; }
      set { _first_enter = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Storage for unrecognised fields is created only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
