/*
 * Represents a server-to-client protobuf reply with a required result and optional idcampaign and
 * idcity numbers, laid out like the other debug replies in this namespace.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDebugCityReset_0x8B")]
  public partial class SCDebugCityReset_0x8B : global::ProtoBuf.IExtensible
  {
    public SCDebugCityReset_0x8B() {}
    
    /// <summary>
    /// Required, so a result of 0 is still put on the wire.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Optional with a zero default: a value of 0 is left out, and a reader that gets no field 2
    /// sees 0.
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
    /// Field 3 follows the same omit-at-zero rule as field 2.
    /// </summary>
    private uint _idcity = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idcity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcity
    {
      get { return _idcity; }
      set { _idcity = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
