/*
 * protobuf-net message carrying a battle's setup_data (tag 1) and report (tag 2) as opaque byte
 * arrays; both are optional, start null and are not written while null, so a reader gets null back
 * and must treat it as absent rather than empty.
 */
namespace Battle
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleReport")]
  public partial class BattleReport : global::ProtoBuf.IExtensible
  {
    public BattleReport() {}
    
    private byte[] _setup_data = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"setup_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] setup_data
    {
      get { return _setup_data; }
      set { _setup_data = value; }
    }
    private byte[] _report = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] report
    {
      get { return _report; }
      set { _report = value; }
    }
    /// <summary>
    /// protobuf-net keeps fields with undeclared tags here, so they survive a read and a re-write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
