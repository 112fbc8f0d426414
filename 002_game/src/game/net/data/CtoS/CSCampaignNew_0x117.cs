/*
 * Holds one required uint, idcampaign, encoded under protobuf tag 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCampaignNew_0x117")]
  public class CSCampaignNew_0x117 : global::ProtoBuf.IExtensible
  {
    public CSCampaignNew_0x117() {}
    
    private uint _idcampaign;
    /// <summary>
    /// IsRequired makes protobuf-net emit the field even for 0, so the message is never empty on
    /// the wire: at least a one-byte key and a one-byte value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
