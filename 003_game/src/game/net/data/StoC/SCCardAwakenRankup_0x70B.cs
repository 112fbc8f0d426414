/*
 * Holds the SCCardAwakenRankup message as eight members tagged with protobuf field numbers 1 to 8:
 * result, idcard, an optional materials block, gold, and four spec values. PBSerializer1 fills it
 * by those numbers, and the IExtensible member keeps any field numbers it does not know.
 */
namespace game.net.data.StoC
{
  //Name: SCCardAwakenRankup
  //ID: 0x70B ( 1803 )
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCardAwakenRankup")]
  public partial class SCCardAwakenRankup_0x70B : global::ProtoBuf.IExtensible
  {
    private uint _result;
    /// <summary>
    /// TwosComplement on a uint means a plain varint: values up to 127 take one byte, 300 takes
    /// two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _idcard;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    /// <summary>
    /// Null until a field-3 block arrives; further field-3 blocks merge into this same instance
    /// when read.
    /// </summary>
    private  game.net.data.StoC.Materials _materials;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public  game.net.data.StoC.Materials materials
    {
      get { return _materials; }
      set { _materials = value; }
    }
    private uint _gold;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private uint _spec_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"spec_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint spec_id
    {
      get { return _spec_id; }
      set { _spec_id = value; }
    }
    private uint _spec_rank;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"spec_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint spec_rank
    {
      get { return _spec_rank; }
      set { _spec_rank = value; }
    }
    private uint _spec_level;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"spec_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint spec_level
    {
      get { return _spec_level; }
      set { _spec_level = value; }
    }
    private uint _card_awaken_spec_id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"card_awaken_spec_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint card_awaken_spec_id
    {
      get { return _card_awaken_spec_id; }
      set { _card_awaken_spec_id = value; }
    }
    /// <summary>
    /// Left null until requested with createIfMissing true; Extensible.GetExtensionObject then
    /// creates it through the ref, and the serializer stores unknown fields there.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
