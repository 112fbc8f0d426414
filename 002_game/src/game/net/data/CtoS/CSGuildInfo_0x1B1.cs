/*
 * Protobuf-net message of five required uints, each always written on every send, zero included.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildInfo_0x1B1")]
  public partial class CSGuildInfo_0x1B1 : global::ProtoBuf.IExtensible
  {
    public CSGuildInfo_0x1B1() {}
    
    /// <summary>
    /// Tags 1 to 5 each fit in one key byte, so a field holding 0 costs two bytes and the smallest
    /// possible message is ten bytes.
    /// </summary>
    private uint _time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private uint _tech_time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tech_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tech_time
    {
      get { return _tech_time; }
      set { _tech_time = value; }
    }
    private uint _request_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"request_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint request_time
    {
      get { return _request_time; }
      set { _request_time = value; }
    }
    private uint _member_time;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"member_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint member_time
    {
      get { return _member_time; }
      set { _member_time = value; }
    }
    /// <summary>
    /// Last of the five; like the others it has no default, so leaving it unset still sends 0.
    /// </summary>
    private uint _msg_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"msg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint msg_id
    {
      get { return _msg_id; }
      set { _msg_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
