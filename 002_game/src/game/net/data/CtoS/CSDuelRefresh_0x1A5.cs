/*
 * Protocol buffer message carrying one required unsigned 32-bit value, next_daily_time, at tag 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDuelRefresh_0x1A5")]
  public partial class CSDuelRefresh_0x1A5 : global::ProtoBuf.IExtensible
  {
    public CSDuelRefresh_0x1A5() {}
    
    /// <summary>
    /// Larger values need more varint bytes: 300 encodes as 0xAC 0x02 after the tag, and the full
    /// uint range fits in at most five bytes.
    /// </summary>
    private uint _next_daily_time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"next_daily_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint next_daily_time
    {
      get { return _next_daily_time; }
      set { _next_daily_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
