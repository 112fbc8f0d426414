/*
 * Request message naming an activity by its required uint idactivity and optionally attaching a
 * Consume. The id is always on the wire, while consume appears only when it is set.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSActivityBuy_0x13A")]
  public partial class CSActivityBuy_0x13A : global::ProtoBuf.IExtensible
  {
    public CSActivityBuy_0x13A() {}
    
    /// <summary>
    /// Required, so idactivity 0 is still written under tag 1.
    /// </summary>
    private uint _idactivity;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idactivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idactivity
    {
      get { return _idactivity; }
      set { _idactivity = value; }
    }
    /// <summary>
    /// Optional tag 2: null means it is left out, and a receiver that finds no tag 2 gets null
    /// back.
    /// </summary>
    private global::game.net.data.CtoS.Consume _consume = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
