/*
 * Models a server-to-client protobuf reply giving a required result plus optional idcampaign and
 * idquest numbers, each a uint encoded as a varint.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDebugCampaignBack_0x89")]
  public partial class SCDebugCampaignBack_0x89 : global::ProtoBuf.IExtensible
  {
    public SCDebugCampaignBack_0x89() {}
    
    /// <summary>
    /// Required field 1, written on every serialization even when zero.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Optional field 2; because DefaultValue matches the initial zero, a value of 0 is not
    /// written, so a receiver cannot tell an explicit 0 from an absent field.
    /// </summary>
    private uint _idcampaign = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }
    /// <summary>
    /// Same rule as idcampaign: after a round trip, 0 and a missing field look alike.
    /// </summary>
    private uint _idquest = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idquest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idquest
    {
      get { return _idquest; }
      set { _idquest = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
