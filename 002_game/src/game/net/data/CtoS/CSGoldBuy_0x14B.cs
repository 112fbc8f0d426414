/*
 * Protobuf-net message with two required fields, a signed gold amount and an item id.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGoldBuy_0x14B")]
  public partial class CSGoldBuy_0x14B : global::ProtoBuf.IExtensible
  {
    public CSGoldBuy_0x14B() {}
    
    /// <summary>
    /// Signed and ZigZag-encoded, unlike the other fields: -1 maps to 1 and 1 to 2, so small
    /// negatives stay one byte instead of the ten a plain negative varint takes.
    /// </summary>
    private int _gold;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private uint _item_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
