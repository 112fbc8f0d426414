/*
 * Server-to-client reply holding a required result code, three optional opaque byte arrays and an
 * optional unsigned type. This class parses none of the byte arrays; each is null until the sender
 * fills it and is omitted from the wire while null. type defaults to zero and is skipped when
 * zero, so readers see 0 both when it was absent and when it was explicitly zero.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBattleAutoTest_0x187")]
  public partial class SCBattleAutoTest_0x187 : global::ProtoBuf.IExtensible
  {
    public SCBattleAutoTest_0x187() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// setup_data, report and full_report are independent length-prefixed fields under tags 2 to 4.
    /// Any subset of them may be present, so each one needs its own null check.
    /// </summary>
    private byte[] _setup_data = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"setup_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] setup_data
    {
      get { return _setup_data; }
      set { _setup_data = value; }
    }
    private byte[] _report = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] report
    {
      get { return _report; }
      set { _report = value; }
    }
    private byte[] _full_report = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"full_report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] full_report
    {
      get { return _full_report; }
      set { _full_report = value; }
    }
    private uint _type = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
