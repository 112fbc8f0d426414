/*
 * Wraps a single required idcampaign number as a server-to-client protobuf message, and the
 * extension object keeps any unknown fields.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDebugCampaignReset_0x86")]
  public partial class SCDebugCampaignReset_0x86 : global::ProtoBuf.IExtensible
  {
    public SCDebugCampaignReset_0x86() {}
    
    private uint _idcampaign;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }
    /// <summary>
    /// Extensible.GetExtensionObject creates this lazily only when createIfMissing is true; until
    /// then it can stay null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
