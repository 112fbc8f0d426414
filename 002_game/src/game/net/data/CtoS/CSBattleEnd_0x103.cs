/*
 * Defines a protobuf-net message whose members are encoded by numeric field tags. Tags 1 to 4 are
 * required and always written; the other scalars are skipped whenever they equal their
 * DefaultValue, the byte arrays whenever they are null, and the three lists whenever they are
 * empty. Every property only reads or writes its backing field, so values go out exactly as set,
 * with no range checks. Wire fields under tags this class does not declare are kept in the
 * extension object.
 */
namespace game.net.data.CtoS
{
  /// <summary>
  /// Only the tag numbers reach the binary stream; the contract and member Name strings label the
  /// schema, so renaming a property keeps wire compatibility but renumbering a tag does not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBattleEnd_0x103")]
  public class CSBattleEnd_0x103 : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor before assigning
    /// decoded members.
    /// </summary>
    public CSBattleEnd_0x103() {}
    
    private uint _type;
    /// <summary>
    /// IsRequired forces the value onto the wire even when it is 0, so a receiver always gets an
    /// explicit type; the same holds for idquest, progress and result.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _idquest;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idquest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idquest
    {
      get { return _idquest; }
      set { _idquest = value; }
    }
    private uint _progress;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint progress
    {
      get { return _progress; }
      set { _progress = value; }
    }
    private uint _result;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Left null, the report is skipped entirely during serialization; any assigned array is
    /// written as one length-prefixed field under tag 5.
    /// </summary>
    private byte[] _report = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] report
    {
      get { return _report; }
      set { _report = value; }
    }
    /// <summary>
    /// Created once and exposed without a setter: callers fill it with Add, and deserialization
    /// appends decoded Treasure items to this same list, each written as its own nested message
    /// under tag 6.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Treasure> _chest_bonus = new global::System.Collections.Generic.List<Treasure>();
    [global::ProtoBuf.ProtoMember(6, Name=@"chest_bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Treasure> chest_bonus
    {
      get { return _chest_bonus; }
    }
    
    private readonly global::System.Collections.Generic.List<Treasure> _debris_bonus = new global::System.Collections.Generic.List<Treasure>();
    [global::ProtoBuf.ProtoMember(7, Name=@"debris_bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Treasure> debris_bonus
    {
      get { return _debris_bonus; }
    }
    
    /// <summary>
    /// With DefaultValue 0, a star of 0 is never written and an absent tag 8 decodes as 0, so the
    /// receiver cannot tell an explicit 0 from an unset one.
    /// </summary>
    private uint _star = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint star
    {
      get { return _star; }
      set { _star = value; }
    }
    private uint _idactivity = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"idactivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idactivity
    {
      get { return _idactivity; }
      set { _idactivity = value; }
    }
    private ulong _idopponent = default(ulong);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idopponent
    {
      get { return _idopponent; }
      set { _idopponent = value; }
    }
    private ulong _idreport = default(ulong);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    private bool _time_out = default(bool);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"time_out", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool time_out
    {
      get { return _time_out; }
      set { _time_out = value; }
    }
    private int _boss_hp = default(int);
    /// <summary>
    /// ZigZag maps 0, -1, 1, -2 to 0, 1, 2, 3, so a boss_hp of -1 costs one varint byte, whereas
    /// two's-complement encoding would sign-extend it to ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"boss_hp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_hp
    {
      get { return _boss_hp; }
      set { _boss_hp = value; }
    }
    private int _boss_hp_max = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"boss_hp_max", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_hp_max
    {
      get { return _boss_hp_max; }
      set { _boss_hp_max = value; }
    }
    private int _boss_hp_damage = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"boss_hp_damage", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_hp_damage
    {
      get { return _boss_hp_damage; }
      set { _boss_hp_damage = value; }
    }
    private uint _revive_count = default(uint);
    /// <summary>
    /// From tag 16 upward the field key needs two bytes: tag 16 with varint wire type gives key
    /// 128, one more than a single varint byte can hold.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"revive_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint revive_count
    {
      get { return _revive_count; }
      set { _revive_count = value; }
    }
    private byte[] _statistics = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"statistics", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] statistics
    {
      get { return _statistics; }
      set { _statistics = value; }
    }
    private bool _isdebug = default(bool);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"isdebug", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isdebug
    {
      get { return _isdebug; }
      set { _isdebug = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _boss_hp_damages = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Not packed, so each entry carries its own tag-19 key, itself two bytes since the key value
    /// is 152; three damages become three pairs of key and ZigZag value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, Name=@"boss_hp_damages", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public global::System.Collections.Generic.List<int> boss_hp_damages
    {
      get { return _boss_hp_damages; }
    }
    
    private uint _battle_time = default(uint);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_time
    {
      get { return _battle_time; }
      set { _battle_time = value; }
    }
    private bool _auto_battle = default(bool);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"auto_battle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool auto_battle
    {
      get { return _auto_battle; }
      set { _auto_battle = value; }
    }
    private byte[] _full_report = null;
    /// <summary>
    /// Tags jump from 21 to 23 here; data arriving under tag 22 matches no property and is held in
    /// the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"full_report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] full_report
    {
      get { return _full_report; }
      set { _full_report = value; }
    }
    private uint _dead_count = default(uint);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"dead_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dead_count
    {
      get { return _dead_count; }
      set { _dead_count = value; }
    }
    private uint _finisher_count = default(uint);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"finisher_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint finisher_count
    {
      get { return _finisher_count; }
      set { _finisher_count = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net requests it with createIfMissing set; it captures unrecognised
    /// fields on read and writes them back on serialization, so they survive a decode and
    /// re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to Extensible.GetExtensionObject, which allocates the extension through the ref
    /// argument only when asked to create it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
