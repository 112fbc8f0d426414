/*
 * Pairs a required nested Consume under tag 1 with a required bool, is_teching, under tag 2.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTrainingRefresh_0x10D")]
  public class CSTrainingRefresh_0x10D : global::ProtoBuf.IExtensible
  {
    public CSTrainingRefresh_0x10D() {}
    
    private global::game.net.data.CtoS.Consume _consume;
    /// <summary>
    /// Encoded as a length-prefixed nested message, so its own fields follow their own tag rules
    /// inside that block.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::game.net.data.CtoS.Consume consume
    {
      get { return _consume; }
      set { _consume = value; }
    }
    private bool _is_teching;
    /// <summary>
    /// Required, so false is still written: one key byte followed by a 0 value byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_teching", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_teching
    {
      get { return _is_teching; }
      set { _is_teching = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
