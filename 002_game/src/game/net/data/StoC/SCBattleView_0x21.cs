/*
 * Server-to-client reply that pairs a required result code and a 64-bit report id with two
 * optional raw byte payloads, data and report. The payloads are opaque bytes that are null when
 * absent, and this class does not interpret them.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBattleView_0x21")]
  public partial class SCBattleView_0x21 : global::ProtoBuf.IExtensible
  {
    public SCBattleView_0x21() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// A ulong under TwosComplement is a plain varint, so the full 64-bit range of report ids
    /// round-trips.
    /// </summary>
    private ulong _idreport;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    /// <summary>
    /// Not required: a null value leaves the field off the wire, and a reader then gets null rather
    /// than an empty array. report below works the same way.
    /// </summary>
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
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
