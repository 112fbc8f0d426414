/*
 * Holds two required unsigned ids for protobuf-net, both written as plain varints under tags 1 and
 * 2 even when 0. No optional fields exist, so the encoded form has both tags every time.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSChargeActivityBonus_0x191")]
  public partial class CSChargeActivityBonus_0x191 : global::ProtoBuf.IExtensible
  {
    public CSChargeActivityBonus_0x191() {}
    
    private uint _idcharge_activity;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcharge_activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcharge_activity
    {
      get { return _idcharge_activity; }
      set { _idcharge_activity = value; }
    }
    /// <summary>
    /// The tag number 2, not the name, pairs this field with the receiver's schema.
    /// </summary>
    private uint _idcharge_activity_item;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idcharge_activity_item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcharge_activity_item
    {
      get { return _idcharge_activity_item; }
      set { _idcharge_activity_item = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
