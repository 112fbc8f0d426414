/*
 * Describes one guild as a protobuf-net message. Fields 1 and 4 to 10 are required and always
 * written, and fields 2, 3 and 11 are strings. Fields 12 to 16 are optional numbers that are
 * dropped from the wire when zero. The class only stores values; it does no checks.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Guild")]
  public partial class Guild : global::ProtoBuf.IExtensible
  {
    public Guild() {}
    
    /// <summary>
    /// Required, so it is written even when it is 0.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// badge, badge_frame and tag are plain numbers, and no range is checked on any of them.
    /// </summary>
    private uint _badge;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"badge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint badge
    {
      get { return _badge; }
      set { _badge = value; }
    }
    private uint _badge_frame;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"badge_frame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint badge_frame
    {
      get { return _badge_frame; }
      set { _badge_frame = value; }
    }
    private uint _tag;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"tag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tag
    {
      get { return _tag; }
      set { _tag = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _require_level;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"require_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint require_level
    {
      get { return _require_level; }
      set { _require_level = value; }
    }
    /// <summary>
    /// A required bool, so false is written explicitly rather than left out.
    /// </summary>
    private bool _auto_approve;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"auto_approve", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool auto_approve
    {
      get { return _auto_approve; }
      set { _auto_approve = value; }
    }
    /// <summary>
    /// This value is stored, not counted: nothing ties it to a list of GuildMember records, so it
    /// can differ from the number of members a caller actually holds.
    /// </summary>
    private uint _member_count;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"member_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint member_count
    {
      get { return _member_count; }
      set { _member_count = value; }
    }
    /// <summary>
    /// Unlike name and desc, notice carries a DefaultValue attribute equal to its initial value, so
    /// a notice left at that value is not written.
    /// </summary>
    private string _notice = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string notice
    {
      get { return _notice; }
      set { _notice = value; }
    }
    private uint _exp = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// research_point and material are signed and ZigZag-encoded, so a negative balance such as -3
    /// is sent as 5 in a single byte.
    /// </summary>
    private int _research_point = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"research_point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int research_point
    {
      get { return _research_point; }
      set { _research_point = value; }
    }
    private int _material = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"material", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int material
    {
      get { return _material; }
      set { _material = value; }
    }
    /// <summary>
    /// Optional times default to 0, which protobuf-net omits, so a reader cannot tell an unset time
    /// from one set to 0.
    /// </summary>
    private uint _request_time = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"request_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint request_time
    {
      get { return _request_time; }
      set { _request_time = value; }
    }
    /// <summary>
    /// An optional ulong: 0 is not written, so a guild whose owner was never set reads back with
    /// idowner 0.
    /// </summary>
    private ulong _idowner = default(ulong);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"idowner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idowner
    {
      get { return _idowner; }
      set { _idowner = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
