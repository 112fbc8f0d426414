/*
 * Holds three required uints, idcampaign, loc_id and prev_loc_id, under tags 1 to 3; each property
 * only stores and returns its value.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCampaignLocation_0x112")]
  public class CSCampaignLocation_0x112 : global::ProtoBuf.IExtensible
  {
    public CSCampaignLocation_0x112() {}
    
    private uint _idcampaign;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcampaign", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcampaign
    {
      get { return _idcampaign; }
      set { _idcampaign = value; }
    }
    private uint _loc_id;
    /// <summary>
    /// loc_id and prev_loc_id are independent fields; nothing here compares them, so equal or zero
    /// values are sent exactly as assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"loc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint loc_id
    {
      get { return _loc_id; }
      set { _loc_id = value; }
    }
    private uint _prev_loc_id;
    /// <summary>
    /// Required like the others, so it is written even as 0; a value of 200 takes two varint bytes,
    /// while 100 takes only one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"prev_loc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
