/*
 * Carries the outcome of a contest challenge as a protobuf-net message: a required result code and
 * opponent id, an optional report id, three optional opaque byte fields and an optional run time.
 * The byte fields are length-delimited blobs that this class keeps without reading. Each one stays
 * null when its tag is absent, so callers must null-check each of them separately.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCContestChallenge_0x182")]
  public partial class SCContestChallenge_0x182 : global::ProtoBuf.IExtensible
  {
    public SCContestChallenge_0x182() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Required 64-bit id, written as a plain varint on every serialization.
    /// </summary>
    private ulong _idopponent;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idopponent
    {
      get { return _idopponent; }
      set { _idopponent = value; }
    }
    private ulong _idreport = default(ulong);
    /// <summary>
    /// Zero when no report id is sent; because DefaultValue is zero, a reader cannot tell absence
    /// from an explicit zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    /// <summary>
    /// setup_data, report and battle_end are independent of each other, so any subset of them may
    /// be present.
    /// </summary>
    private byte[] _setup_data = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"setup_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] setup_data
    {
      get { return _setup_data; }
      set { _setup_data = value; }
    }
    private byte[] _report = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] report
    {
      get { return _report; }
      set { _report = value; }
    }
    private byte[] _battle_end = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"battle_end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] battle_end
    {
      get { return _battle_end; }
      set { _battle_end = value; }
    }
    /// <summary>
    /// Optional unsigned value, zero by default and left off the wire when zero.
    /// </summary>
    private uint _run_time = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"run_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint run_time
    {
      get { return _run_time; }
      set { _run_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
