/*
 * Server-to-client reply with a required result code, card id and sub_money amount; optional
 * card_level, card_excess_exp and card_advanced values; and a repeated list of unsigned dogFoodID
 * values. The optional values default to zero and are omitted when zero. The list sits at tag 5,
 * between the optional members and the required sub_money at tag 6, and protobuf-net writes
 * members in tag order regardless of their order in the class.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCardIntensify_0x202")]
  public partial class SCCardIntensify_0x202 : global::ProtoBuf.IExtensible
  {
    public SCCardIntensify_0x202() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _idcard;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    private uint _card_level = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"card_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_level
    {
      get { return _card_level; }
      set { _card_level = value; }
    }
    private uint _card_excess_exp = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"card_excess_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_excess_exp
    {
      get { return _card_excess_exp; }
      set { _card_excess_exp = value; }
    }
    /// <summary>
    /// Repeated uint under tag 5 with no setter; the list starts empty and each decoded value is
    /// appended to it. It is not marked packed, so each id is written with its own tag-5 key, and
    /// three ids cost three keys. An empty list puts nothing on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _dogFoodID = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(5, Name=@"dogFoodID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> dogFoodID
    {
      get { return _dogFoodID; }
    }
  
    /// <summary>
    /// Required, so sub_money is written even when it is 0, unlike the optional card values around
    /// it.
    /// </summary>
    private uint _sub_money;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"sub_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sub_money
    {
      get { return _sub_money; }
      set { _sub_money = value; }
    }
    private uint _card_advanced = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"card_advanced", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_advanced
    {
      get { return _card_advanced; }
      set { _card_advanced = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
