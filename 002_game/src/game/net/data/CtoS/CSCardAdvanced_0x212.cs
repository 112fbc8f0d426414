/*
 * Holds three required unsigned values for protobuf-net, each written as a plain varint under tags
 * 1 to 3. Because they are required, a zero in any of them is still sent.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCardAdvanced_0x212")]
  public partial class CSCardAdvanced_0x212 : global::ProtoBuf.IExtensible
  {
    public CSCardAdvanced_0x212() {}
    
    /// <summary>
    /// The tag numbers, not the property names, identify these fields on the wire, so changing a
    /// tag breaks the exchange with the other side.
    /// </summary>
    private uint _card_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint card_id
    {
      get { return _card_id; }
      set { _card_id = value; }
    }
    private uint _dog_food_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dog_food_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint dog_food_id
    {
      get { return _dog_food_id; }
      set { _dog_food_id = value; }
    }
    private uint _money;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
