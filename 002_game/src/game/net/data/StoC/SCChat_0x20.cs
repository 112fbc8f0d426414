/*
 * Holds a chat entry as a protobuf-net message: a required channel number plus optional text,
 * sender name, sender id and sender card id. Only the channel is guaranteed to be on the wire.
 * Every other member falls back to its initial value when absent: an empty string for the text
 * fields and zero for the numbers.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCChat_0x20")]
  public partial class SCChat_0x20 : global::ProtoBuf.IExtensible
  {
    public SCChat_0x20() {}
    
    private uint _channel;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint channel
    {
      get { return _channel; }
      set { _channel = value; }
    }
    /// <summary>
    /// Starts as the empty string but, unlike sender, carries no DefaultValue attribute, so the
    /// serializer does not treat an empty content as a default it can omit.
    /// </summary>
    private string _content = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    private string _sender = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sender
    {
      get { return _sender; }
      set { _sender = value; }
    }
    /// <summary>
    /// A 64-bit id sent as a plain varint; zero is the default and is not written.
    /// </summary>
    private ulong _sender_id = default(ulong);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sender_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong sender_id
    {
      get { return _sender_id; }
      set { _sender_id = value; }
    }
    /// <summary>
    /// Zero when no sender card id is received, and also when it is sent as zero.
    /// </summary>
    private uint _sender_cardid = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sender_cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sender_cardid
    {
      get { return _sender_cardid; }
      set { _sender_cardid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
