/*
 * Protobuf-net message pairing a required command number with an optional opaque byte payload, so
 * one message type can carry different command bodies.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildCommand_0x1B2")]
  public partial class CSGuildCommand_0x1B2 : global::ProtoBuf.IExtensible
  {
    public CSGuildCommand_0x1B2() {}
    
    private uint _command;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint command
    {
      get { return _command; }
      set { _command = value; }
    }
    /// <summary>
    /// Optional bytes defaulting to null: nothing is written while null, and a received message
    /// without tag 2 leaves it null, so readers must check before use.
    /// </summary>
    private byte[] _cmd_msg = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cmd_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
