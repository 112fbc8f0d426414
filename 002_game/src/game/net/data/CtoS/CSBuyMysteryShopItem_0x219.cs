/*
 * Packs five required values for protobuf-net. The two unsigned fields use plain varints, and the
 * three signed fields use ZigZag. Every field is required, so all five tags are written even when
 * a value is 0.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBuyMysteryShopItem_0x219")]
  public partial class CSBuyMysteryShopItem_0x219 : global::ProtoBuf.IExtensible
  {
    public CSBuyMysteryShopItem_0x219() {}
    
    /// <summary>
    /// TwosComplement on a uint is a plain varint, so values 0 to 127 take one byte and larger ones
    /// grow one byte per seven bits.
    /// </summary>
    private uint _treasure_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"treasure_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint treasure_type
    {
      get { return _treasure_type; }
      set { _treasure_type = value; }
    }
    /// <summary>
    /// ZigZag maps -1 to 1 and 2 to 4 before the varint step, so a small negative param0 takes one
    /// byte instead of ten.
    /// </summary>
    private int _param0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int param0
    {
      get { return _param0; }
      set { _param0 = value; }
    }
    private int _count;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private int _price;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    private uint _treasure_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"treasure_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint treasure_id
    {
      get { return _treasure_id; }
      set { _treasure_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
