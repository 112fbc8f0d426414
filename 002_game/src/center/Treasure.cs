/*
 * Describes a treasure as a required unsigned type plus two required signed parameters, param0 and
 * param1. This class does not define what the parameters mean.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Treasure")]
  public partial class Treasure : global::ProtoBuf.IExtensible
  {
    public Treasure() {}
    
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// ZigZag-encoded, so a param of -3 is written as 5 and takes one byte. Positive values double
    /// before encoding: for example, 64 becomes 128 and needs two bytes.
    /// </summary>
    private int _param0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private int _param1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
