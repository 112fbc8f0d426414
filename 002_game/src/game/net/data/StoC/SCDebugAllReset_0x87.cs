/*
 * Carries a server-to-client protobuf reply with a required numeric result and an optional status
 * text.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDebugAllReset_0x87")]
  public partial class SCDebugAllReset_0x87 : global::ProtoBuf.IExtensible
  {
    public SCDebugAllReset_0x87() {}
    
    /// <summary>
    /// Field 1 is required, so it is always written, zero included.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Starts as an empty string rather than null, so reading status on a fresh instance never
    /// yields null unless a caller assigns null.
    /// </summary>
    private string _status = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string status
    {
      get { return _status; }
      set { _status = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
