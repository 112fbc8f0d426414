/*
 * Holds one contest report as eight scalar fields that protobuf-net reads and writes as the
 * message db_contest_report, each property bound to a fixed field number. When writing,
 * protobuf-net goes through the getters and leaves out any value equal to its DefaultValue
 * attribute, so a zero, false or unset field takes no bytes. When reading, the empty constructor
 * runs first, so the field initializers supply every value the message omits, and the setters then
 * overwrite the fields that arrive. Field numbers that no property claims go into the extension
 * object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_contest_report")]
  public partial class db_contest_report : global::ProtoBuf.IExtensible
  {
    public db_contest_report() {}
    
    private ulong _idreport = default(ulong);
    /// <summary>
    /// Tag 1 and TwosComplement must match the peer's schema, because changing either breaks
    /// decoding of stored or sent data. A ulong is written as a plain varint, so an idreport of 300
    /// takes two bytes and the largest values take ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    private ulong _idopponent = default(ulong);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idopponent
    {
      get { return _idopponent; }
      set { _idopponent = value; }
    }
    private uint _time = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private bool _isattack = false;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isattack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isattack
    {
      get { return _isattack; }
      set { _isattack = value; }
    }
    private bool _iswin = false;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"iswin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool iswin
    {
      get { return _iswin; }
      set { _iswin = value; }
    }
    private int _score = default(int);
    /// <summary>
    /// ZigZag maps signed values to unsigned ones before varint encoding (0→0, -1→1, 1→2, -2→3). A
    /// score of -3 is therefore sent as 5 in a single byte, where TwosComplement would spend ten
    /// bytes on any negative int. The peer must also decode this field as zigzag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private uint _power = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint power
    {
      get { return _power; }
      set { _power = value; }
    }
    private uint _mypower = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mypower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mypower
    {
      get { return _mypower; }
      set { _mypower = value; }
    }
    /// <summary>
    /// Keeps the fields of an incoming message whose numbers match no property, so that writing the
    /// object again sends them back out. It stays null until GetExtensionObject is called with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
