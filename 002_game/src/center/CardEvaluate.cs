/*
 * Carries one user's evaluation of a card template as a protobuf-net message with ten optional
 * fields, numbered 1 to 10. Every numeric field has a DefaultValue of zero, so a field still at
 * zero is left off the wire and reads back as zero. CardEvaluates groups these records in two
 * lists. The nested COMMAND enum is not the type of any field in this class.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardEvaluate")]
  public partial class CardEvaluate : global::ProtoBuf.IExtensible
  {
    public CardEvaluate() {}
    
    /// <summary>
    /// This field is optional here, unlike the required idcard_template of CardEvaluates, so an
    /// evaluation can omit it and the reader then sees 0.
    /// </summary>
    private uint _idcard_template = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private ulong _iduser = default(ulong);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    /// <summary>
    /// The string fields start as empty strings rather than null, and unlike the numbers they carry
    /// no DefaultValue attribute.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private string _text = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }
    /// <summary>
    /// flower and egg use ZigZag encoding so that negative counts stay short: -1 encodes as 1 in a
    /// single byte, where a plain int varint would take ten bytes.
    /// </summary>
    private int _flower = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"flower", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int flower
    {
      get { return _flower; }
      set { _flower = value; }
    }
    private int _egg = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"egg", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int egg
    {
      get { return _egg; }
      set { _egg = value; }
    }
    /// <summary>
    /// This field is optional like the rest, so a record whose time is 0 is written without this
    /// field at all.
    /// </summary>
    private uint _uploading_time = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"uploading_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint uploading_time
    {
      get { return _uploading_time; }
      set { _uploading_time = value; }
    }
    private uint _send_star_count = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"send_star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint send_star_count
    {
      get { return _send_star_count; }
      set { _send_star_count = value; }
    }
    /// <summary>
    /// Values start at 1 and there is no 0 member, so default(COMMAND) is not a named value; the
    /// enum is serialized by the numbers in its ProtoEnum attributes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"COMMAND")]
    public enum COMMAND
    {
      [global::ProtoBuf.ProtoEnum(Name=@"ITEM_READ", Value=1)]
      ITEM_READ = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"USER_READ", Value=2)]
      USER_READ = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"DATABASE_READ", Value=3)]
      DATABASE_READ = 3,
      
      [global::ProtoBuf.ProtoEnum(Name=@"RECOMMAND_WRITE", Value=4)]
      RECOMMAND_WRITE = 4
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
