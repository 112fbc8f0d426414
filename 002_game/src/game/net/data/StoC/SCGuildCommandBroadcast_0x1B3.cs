/*
 * Describes a server-to-client protobuf message with a required result and command and an optional
 * opaque cmd_msg byte payload; it uses the same first three tags as the guild command reply but
 * has no bonus.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildCommandBroadcast_0x1B3")]
  public partial class SCGuildCommandBroadcast_0x1B3 : global::ProtoBuf.IExtensible
  {
    public SCGuildCommandBroadcast_0x1B3() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Required tag 2, always written even when 0.
    /// </summary>
    private uint _command;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint command
    {
      get { return _command; }
      set { _command = value; }
    }
    /// <summary>
    /// Null when tag 3 is absent; the bytes are passed through untouched and nothing in this class
    /// reads them.
    /// </summary>
    private byte[] _cmd_msg = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cmd_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] cmd_msg
    {
      get { return _cmd_msg; }
      set { _cmd_msg = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
