/*
 * Models a server-to-client protobuf reply with a required result and two optional opaque byte
 * payloads, guild_list and cmd_msg, which this class carries but never decodes.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCGuildInfo_0x1B1")]
  public partial class SCGuildInfo_0x1B1 : global::ProtoBuf.IExtensible
  {
    public SCGuildInfo_0x1B1() {}
    
    /// <summary>
    /// Required tag 1, written even as 0.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Null unless tag 2 is present; the class does not parse any list out of these bytes.
    /// </summary>
    private byte[] _guild_list = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guild_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] guild_list
    {
      get { return _guild_list; }
      set { _guild_list = value; }
    }
    /// <summary>
    /// Tag 3 follows the same null-when-absent rule as guild_list.
    /// </summary>
    private byte[] _cmd_msg = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cmd_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] cmd_msg
    {
      get { return _cmd_msg; }
      set { _cmd_msg = value; }
    }
    /// <summary>
    /// Holds any tags other than 1 to 3 that arrive in the data.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
