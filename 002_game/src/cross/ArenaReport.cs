/*
 * Records one arena battle report as a protobuf-net message: report id, opponent id, name and
 * level, whether this side attacked and won, time, score, power, battle score and coin, a revenge
 * flag and the reporter's own power. Required members are always written. revenge_battle and
 * mypower carry DefaultValue attributes and are omitted when false or zero. score, battle_score
 * and battle_coin are signed and use ZigZag, so negative values stay short.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaReport")]
  public partial class ArenaReport : global::ProtoBuf.IExtensible
  {
    public ArenaReport() {}
    
    private ulong _idreport;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    private ulong _idopponent;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idopponent
    {
      get { return _idopponent; }
      set { _idopponent = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Tag numbers jump from 4 to 6 here, leaving 5 unused. Tags, not member order, identify fields
    /// on the wire, so the existing numbers must not change.
    /// </summary>
    private bool _isattack;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isattack
    {
      get { return _isattack; }
      set { _isattack = value; }
    }
    private bool _iswin;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool iswin
    {
      get { return _iswin; }
      set { _iswin = value; }
    }
    private uint _time;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// Signed, unlike power. With ZigZag, a score of -10 is written as 19 and +10 as 20, each in
    /// one byte.
    /// </summary>
    private int _score;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private uint _power;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint power
    {
      get { return _power; }
      set { _power = value; }
    }
    private int _battle_score;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }
    private int _battle_coin;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"battle_coin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int battle_coin
    {
      get { return _battle_coin; }
      set { _battle_coin = value; }
    }
    /// <summary>
    /// Optional: a report that is not a revenge battle writes no tag 13, and reading data without
    /// that tag gives false.
    /// </summary>
    private bool _revenge_battle = false;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"revenge_battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool revenge_battle
    {
      get { return _revenge_battle; }
      set { _revenge_battle = value; }
    }
    /// <summary>
    /// Optional with a default of 0, so data without tag 14 reads back as 0, and a zero mypower is
    /// never written.
    /// </summary>
    private uint _mypower = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"mypower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mypower
    {
      get { return _mypower; }
      set { _mypower = value; }
    }
    /// <summary>
    /// Keeps tags this class does not map, such as any tag 5 met while reading, so they are written
    /// back out with the message.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
