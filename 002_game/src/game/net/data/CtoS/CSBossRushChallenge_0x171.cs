/*
 * Request message with three required ids (idboss, level and the ulong idhelper) and two optional
 * flags (isdebug and isrestart). The three ids are written on every serialize, while each flag
 * appears on the wire only when it is true.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBossRushChallenge_0x171")]
  public partial class CSBossRushChallenge_0x171 : global::ProtoBuf.IExtensible
  {
    public CSBossRushChallenge_0x171() {}
    
    /// <summary>
    /// Required uint, written even when 0.
    /// </summary>
    private uint _idboss;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idboss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idboss
    {
      get { return _idboss; }
      set { _idboss = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Required ulong, so an idhelper of 0 is still written under tag 3, taking one byte; large ids
    /// take up to ten bytes.
    /// </summary>
    private ulong _idhelper;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"idhelper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idhelper
    {
      get { return _idhelper; }
      set { _idhelper = value; }
    }
    /// <summary>
    /// Optional with DefaultValue(false), so only true is written, and an absent tag 4 reads back
    /// as false.
    /// </summary>
    private bool _isdebug = false;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isdebug", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isdebug
    {
      get { return _isdebug; }
      set { _isdebug = value; }
    }
    /// <summary>
    /// Same rule as isdebug: false is omitted from output, so a reader cannot tell an explicit
    /// false from a missing tag 5.
    /// </summary>
    private bool _isrestart = false;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isrestart", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isrestart
    {
      get { return _isrestart; }
      set { _isrestart = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
