/*
 * Records one quest attempt report as a protobuf-net message: the sub-quest, the report id, the
 * user and server, the user's name, power, level, star, time, an auto flag, card figures and an
 * optional blob of team data. All numeric members and isauto are required and always written,
 * while name and team_data are optional. Unsigned members use plain varints, and card_star and
 * card_power are signed and use ZigZag so that negative values stay short.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestReport")]
  public partial class QuestReport : global::ProtoBuf.IExtensible
  {
    public QuestReport() {}
    
    private uint _idquest_sub;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idquest_sub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idquest_sub
    {
      get { return _idquest_sub; }
      set { _idquest_sub = value; }
    }
    /// <summary>
    /// A ulong varint takes one byte for values up to 127 and up to ten bytes for the largest ids.
    /// </summary>
    private ulong _idreport;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    private ulong _iduser;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    private uint _idserver;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"idserver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idserver
    {
      get { return _idserver; }
      set { _idserver = value; }
    }
    /// <summary>
    /// Starts as an empty string rather than null, so reading a report with no tag 5 leaves name as
    /// empty text.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _power;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint power
    {
      get { return _power; }
      set { _power = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _star;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint star
    {
      get { return _star; }
      set { _star = value; }
    }
    private uint _time;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private bool _isauto;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"isauto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isauto
    {
      get { return _isauto; }
      set { _isauto = value; }
    }
    /// <summary>
    /// ZigZag maps a signed value to an unsigned one before varint encoding: 0 becomes 0, -1
    /// becomes 1, 1 becomes 2 and -2 becomes 3. A negative card_star therefore costs one byte
    /// instead of the ten that a two's complement negative would take.
    /// </summary>
    private int _card_star;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"card_star", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int card_star
    {
      get { return _card_star; }
      set { _card_star = value; }
    }
    private int _card_power;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"card_power", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int card_power
    {
      get { return _card_power; }
      set { _card_power = value; }
    }
    /// <summary>
    /// Raw bytes written as one length-delimited field and not parsed by this class. While the
    /// value is null, tag 13 is not written at all.
    /// </summary>
    private byte[] _team_data = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"team_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] team_data
    {
      get { return _team_data; }
      set { _team_data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
