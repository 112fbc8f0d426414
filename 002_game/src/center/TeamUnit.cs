/*
 * Describes one card in a team as a protobuf-net message: the card template id, the star, advanced
 * and level values, and whether the card is the adviser. Every member is required, so all five
 * tags are written for each unit even when the values are zero or false. The numbers are unsigned
 * varints, and TeamUnits holds a list of these units.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamUnit")]
  public partial class TeamUnit : global::ProtoBuf.IExtensible
  {
    public TeamUnit() {}
    
    private uint _idcard_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    private uint _star;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint star
    {
      get { return _star; }
      set { _star = value; }
    }
    private uint _advanced;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"advanced", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint advanced
    {
      get { return _advanced; }
      set { _advanced = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Encoded as a varint of 0 or 1 under tag 5. A false value is still written because the member
    /// is required.
    /// </summary>
    private bool _isadviser;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"isadviser", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isadviser
    {
      get { return _isadviser; }
      set { _isadviser = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
