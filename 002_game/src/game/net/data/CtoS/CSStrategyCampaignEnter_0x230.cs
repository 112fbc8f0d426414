/*
 * A protobuf-net contract pairing a required unsigned id with a required bool flag, as fields 1
 * and 2. Both fields are always written.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSStrategyCampaignEnter_0x230")]
  public partial class CSStrategyCampaignEnter_0x230 : global::ProtoBuf.IExtensible
  {
    public CSStrategyCampaignEnter_0x230() {}
    
    private uint _idstrategy;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idstrategy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idstrategy
    {
      get { return _idstrategy; }
      set { _idstrategy = value; }
    }
    /// <summary>
    /// This bool is required, so false is still put on the wire rather than omitted.
    /// DataFormat.Default encodes it as a one-byte varint, 0 or 1.
    /// </summary>
    private bool _is_key;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_key
    {
      get { return _is_key; }
      set { _is_key = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
