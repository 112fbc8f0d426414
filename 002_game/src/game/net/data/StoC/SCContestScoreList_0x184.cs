/*
 * Holds one server-to-client protobuf message made of a required command number and an optional
 * opaque byte payload, which protobuf-net fills when it deserializes and reads when it serializes.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCContestScoreList_0x184")]
  public partial class SCContestScoreList_0x184 : global::ProtoBuf.IExtensible
  {
    public SCContestScoreList_0x184() {}
    
    /// <summary>
    /// Required field 1; IsRequired makes the serializer write it even when it is zero.
    /// </summary>
    private uint _command;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint command
    {
      get { return _command; }
      set { _command = value; }
    }
    /// <summary>
    /// Stays null when field 2 is absent; nothing here interprets the bytes or ties them to
    /// command.
    /// </summary>
    private byte[] _data = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
