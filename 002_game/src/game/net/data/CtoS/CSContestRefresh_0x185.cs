/*
 * Protocol buffer message holding one required unsigned 32-bit value, next_daily_time, at tag 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSContestRefresh_0x185")]
  public partial class CSContestRefresh_0x185 : global::ProtoBuf.IExtensible
  {
    public CSContestRefresh_0x185() {}
    
    private uint _next_daily_time;
    /// <summary>
    /// TwosComplement gives a plain varint, so small values take one byte. Because the field is
    /// required, a zero is still written rather than omitted.
    /// </summary>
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
