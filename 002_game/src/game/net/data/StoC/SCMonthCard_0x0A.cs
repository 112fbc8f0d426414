/*
 * Server-to-client message carrying one required unsigned vip_time value.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCMonthCard_0x0A")]
  public partial class SCMonthCard_0x0A : global::ProtoBuf.IExtensible
  {
    public SCMonthCard_0x0A() {}
    
    /// <summary>
    /// Required uint in varint form: always written, even as 0, and limited to 0 through
    /// 4294967295, so a larger value cannot be represented.
    /// </summary>
    private uint _vip_time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"vip_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint vip_time
    {
      get { return _vip_time; }
      set { _vip_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
