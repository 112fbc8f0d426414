/*
 * Describes one guild member as a protobuf-net message. Fields 1 to 12, apart from the two
 * strings, are required and always written; they cover identity, standing and totals. Fields 13 to
 * 16 are optional times that are left off the wire while they are zero. The member's role is
 * stored as the uint class_type, and the nested CLASS_TYPE enum names the values 1 to 3 it can be
 * compared with.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMember")]
  public partial class GuildMember : global::ProtoBuf.IExtensible
  {
    public GuildMember() {}
    
    /// <summary>
    /// A required 64-bit id. As a varint, its size grows with the value, up to ten bytes for the
    /// largest ulong.
    /// </summary>
    private ulong _iduser;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    private uint _idserver;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idserver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idserver
    {
      get { return _idserver; }
      set { _idserver = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// level is a signed int with ZigZag encoding here, while Guild.level and
    /// CollectionRankUser.level are uint varints. Moving a value between them needs a cast, and a
    /// negative level does not fit the other two.
    /// </summary>
    private int _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// idcard_show is required here but optional in GuildMessage, where it defaults to 0.
    /// </summary>
    private uint _idcard_show;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"idcard_show", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard_show
    {
      get { return _idcard_show; }
      set { _idcard_show = value; }
    }
    /// <summary>
    /// class_type is kept as a uint rather than as CLASS_TYPE, so any number can be stored. A
    /// caller reads it as a role by casting, and 0 or any value above 3 matches no member of the
    /// enum.
    /// </summary>
    private uint _class_type;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"class_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint class_type
    {
      get { return _class_type; }
      set { _class_type = value; }
    }
    private string _intro = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string intro
    {
      get { return _intro; }
      set { _intro = value; }
    }
    /// <summary>
    /// The totals are stored exactly as given; none of them is summed or updated by this class.
    /// </summary>
    private uint _total_contribution;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"total_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint total_contribution
    {
      get { return _total_contribution; }
      set { _total_contribution = value; }
    }
    private uint _achievement_point;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"achievement_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint achievement_point
    {
      get { return _achievement_point; }
      set { _achievement_point = value; }
    }
    private uint _collection_point;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"collection_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint collection_point
    {
      get { return _collection_point; }
      set { _collection_point = value; }
    }
    private uint _collection_card_count;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"collection_card_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint collection_card_count
    {
      get { return _collection_card_count; }
      set { _collection_card_count = value; }
    }
    /// <summary>
    /// login_time is required, so 0 is still written, while the times that follow are optional and
    /// omitted at 0.
    /// </summary>
    private uint _login_time;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"login_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint login_time
    {
      get { return _login_time; }
      set { _login_time = value; }
    }
    /// <summary>
    /// sign_time, donate_time, request_time and message_time default to 0, so a reader sees 0 for
    /// any time the sender did not set.
    /// </summary>
    private uint _sign_time = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"sign_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sign_time
    {
      get { return _sign_time; }
      set { _sign_time = value; }
    }
    private uint _donate_time = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"donate_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint donate_time
    {
      get { return _donate_time; }
      set { _donate_time = value; }
    }
    private uint _request_time = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"request_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint request_time
    {
      get { return _request_time; }
      set { _request_time = value; }
    }
    private uint _message_time = default(uint);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"message_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint message_time
    {
      get { return _message_time; }
      set { _message_time = value; }
    }
    /// <summary>
    /// No member has the value 0, so a class_type left at its default of 0 does not map to any
    /// role.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CLASS_TYPE")]
    public enum CLASS_TYPE
    {
      [global::ProtoBuf.ProtoEnum(Name=@"POSSESSION", Value=1)]
      POSSESSION = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"PRESIDENT", Value=2)]
      PRESIDENT = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"MEMBER", Value=3)]
      MEMBER = 3
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
