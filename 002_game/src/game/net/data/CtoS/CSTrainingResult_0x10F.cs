/*
 * Carries three required members, a uint id, a nested Consume and a bool isstop, under tags 1 to
 * 3, each stored without checks.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTrainingResult_0x10F")]
  public class CSTrainingResult_0x10F : global::ProtoBuf.IExtensible
  {
    public CSTrainingResult_0x10F() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::game.net.data.CtoS.Consume _consume;
    /// <summary>
    /// DataFormat.Default on a contract type makes protobuf-net write the Consume as a
    /// length-prefixed nested message under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::game.net.data.CtoS.Consume consume
    {
      get { return _consume; }
      set { _consume = value; }
    }
    private bool _isstop;
    /// <summary>
    /// Required, so both false and true are written, each as a one-byte varint after the key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isstop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isstop
    {
      get { return _isstop; }
      set { _isstop = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
