/*
 * Server-to-client reply with a required result code and campaign id, followed by two optional
 * unsigned location ids, loc_id and prev_loc_id. Both default to zero and are left off the wire
 * when zero, so a reader sees 0 whether the sender omitted an id or set it to zero.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCampaignLocation_0x112")]
  public partial class SCCampaignLocation_0x112 : global::ProtoBuf.IExtensible
  {
    public SCCampaignLocation_0x112() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _idcampaign;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }
    private uint _loc_id = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"loc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint loc_id
    {
      get { return _loc_id; }
      set { _loc_id = value; }
    }
    /// <summary>
    /// Decoded independently of loc_id, so either may be present without the other. For example,
    /// loc_id 7 sent with prev_loc_id absent deserializes as 7 and 0.
    /// </summary>
    private uint _prev_loc_id = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prev_loc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint prev_loc_id
    {
      get { return _prev_loc_id; }
      set { _prev_loc_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
