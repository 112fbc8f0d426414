/*
 * A nested protobuf-net message, referenced as consume or sweep_consume by the request classes
 * here. It holds one required unsigned type, two required signed counts and an optional signed
 * param0.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Consume")]
  public partial class Consume : global::ProtoBuf.IExtensible
  {
    public Consume() {}
    
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// This is a ZigZag signed field: a count of -2 encodes as varint 3 and 2 as varint 4, so
    /// negatives stay at a byte or two. have_count below uses the same encoding.
    /// </summary>
    private int _count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private int _have_count;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"have_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int have_count
    {
      get { return _have_count; }
      set { _have_count = value; }
    }
    /// <summary>
    /// This field is optional with a default of 0, and it is omitted from the output when 0.
    /// </summary>
    private int _param0 = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
