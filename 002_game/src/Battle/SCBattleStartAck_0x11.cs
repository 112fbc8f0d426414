/*
 * protobuf-net reply to a battle start: a required result, iduser and id, then optional data
 * bytes, run_time, param0 and an isauto flag. Required members are written even at 0; optional
 * ones are left out while they equal the DefaultValue given beside them, and a reader then falls
 * back to that same default.
 */
namespace Battle
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBattleStartAck_0x11")]
  public partial class SCBattleStartAck_0x11 : global::ProtoBuf.IExtensible
  {
    public SCBattleStartAck_0x11() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private ulong _iduser;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    private uint _id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Tag 4 here, one higher than data in CSBattleStart_0x10 because result takes tag 1, so code
    /// copying between the two messages must go by property, not by tag.
    /// </summary>
    private byte[] _data = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    /// <summary>
    /// A run_time of 0 is not written, so a reader cannot tell a zero run time from a missing one.
    /// </summary>
    private uint _run_time = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"run_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint run_time
    {
      get { return _run_time; }
      set { _run_time = value; }
    }
    private ulong _param0 = default(ulong);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    /// <summary>
    /// Only true is written; false is the default.
    /// </summary>
    private bool _isauto = false;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isauto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isauto
    {
      get { return _isauto; }
      set { _isauto = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
