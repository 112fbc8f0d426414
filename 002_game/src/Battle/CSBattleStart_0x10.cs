/*
 * protobuf-net message for a battle start with two required keys, iduser (ulong) and id (uint),
 * followed by optional data and report byte arrays, a return_full_report flag and param0. The
 * optional members carry DefaultValue attributes that match their field initialisers, so
 * protobuf-net leaves out any member still at its default and a reader that finds none gets that
 * same value back.
 */
namespace Battle
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBattleStart_0x10")]
  public partial class CSBattleStart_0x10 : global::ProtoBuf.IExtensible
  {
    public CSBattleStart_0x10() {}
    
    private ulong _iduser;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    private uint _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private byte[] _data = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private byte[] _report = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] report
    {
      get { return _report; }
      set { _report = value; }
    }
    /// <summary>
    /// False is the default and is not written, so only a true flag ever appears in the encoded
    /// message.
    /// </summary>
    private bool _return_full_report = false;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"return_full_report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool return_full_report
    {
      get { return _return_full_report; }
      set { _return_full_report = value; }
    }
    /// <summary>
    /// param0 is tag 6 both here and in SCBattleStartAck_0x11, though data is tag 3 here and tag 4
    /// there, so the two messages cannot be read as each other.
    /// </summary>
    private ulong _param0 = default(ulong);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
