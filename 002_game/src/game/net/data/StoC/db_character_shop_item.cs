/*
 * Holds two unsigned identifiers and a signed count as a protobuf-net message on tags 1 to 3,
 * which the serializer fills and writes by tag number. A field at zero is left out when written,
 * so a count of 0 and an absent count read the same.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_shop_item")]
  public partial class db_character_shop_item : global::ProtoBuf.IExtensible
  {
    public db_character_shop_item() {}
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _idshop = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idshop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idshop
    {
      get { return _idshop; }
      set { _idshop = value; }
    }
    private int _buy_count = default(int);
    /// <summary>
    /// ZigZag keeps the signed count compact for both signs. Changing the DataFormat alone would
    /// make existing bytes decode to different numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buy_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buy_count
    {
      get { return _buy_count; }
      set { _buy_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
