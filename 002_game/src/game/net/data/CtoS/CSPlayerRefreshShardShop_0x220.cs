/*
 * Protobuf-net message holding one required uint shop id.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPlayerRefreshShardShop_0x220")]
  public partial class CSPlayerRefreshShardShop_0x220 : global::ProtoBuf.IExtensible
  {
    public CSPlayerRefreshShardShop_0x220() {}
    
    /// <summary>
    /// Required, so the id is always written, 0 included; it is a plain varint under
    /// TwosComplement.
    /// </summary>
    private uint _shop_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint shop_id
    {
      get { return _shop_id; }
      set { _shop_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
