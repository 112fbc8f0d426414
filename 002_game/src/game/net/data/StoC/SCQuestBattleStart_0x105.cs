/*
 * Server-to-client reply for starting a quest battle: three required numbers (result, idquest,
 * progress), then optional parts that are null, 0 or false until received. Three of those parts
 * are raw byte arrays, data, battle_end and report, which protobuf-net passes through untouched;
 * this type does not decode them. sweep_consume is a nested Consume message. issweep and
 * idactivity are plain values that are dropped from the wire at their defaults.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCQuestBattleStart_0x105")]
  public partial class SCQuestBattleStart_0x105 : global::ProtoBuf.IExtensible
  {
    public SCQuestBattleStart_0x105() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Required, like progress below, so both numbers are always written, even when 0, and are
    /// always present after reading.
    /// </summary>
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
    /// <summary>
    /// Null unless field 4 arrives; a null array is skipped on write, and battle_end and report
    /// behave the same way.
    /// </summary>
    private byte[] _data = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private uint _idactivity = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idactivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idactivity
    {
      get { return _idactivity; }
      set { _idactivity = value; }
    }
    /// <summary>
    /// With DefaultValue false, a false issweep is never written, so an absent value and false read
    /// alike.
    /// </summary>
    private bool _issweep = false;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"issweep", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool issweep
    {
      get { return _issweep; }
      set { _issweep = value; }
    }
    /// <summary>
    /// Nested message left null when field 7 is missing; nothing here links it to issweep, so it
    /// may be null even when issweep is true.
    /// </summary>
    private global::game.net.data.StoC.Consume _sweep_consume = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sweep_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Consume sweep_consume
    {
      get { return _sweep_consume; }
      set { _sweep_consume = value; }
    }
    private byte[] _battle_end = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battle_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] battle_end
    {
      get { return _battle_end; }
      set { _battle_end = value; }
    }
    private byte[] _report = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] report
    {
      get { return _report; }
      set { _report = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
