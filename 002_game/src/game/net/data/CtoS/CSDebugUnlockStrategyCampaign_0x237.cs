/*
 * Protocol buffer message carrying one required unsigned 32-bit value, idcampaign, at tag 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDebugUnlockStrategyCampaign_0x237")]
  public partial class CSDebugUnlockStrategyCampaign_0x237 : global::ProtoBuf.IExtensible
  {
    public CSDebugUnlockStrategyCampaign_0x237() {}
    
    /// <summary>
    /// The field starts at zero and, as a required member, is written even if never assigned. An
    /// unset id therefore goes out as zero rather than being omitted.
    /// </summary>
    private uint _idcampaign;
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
