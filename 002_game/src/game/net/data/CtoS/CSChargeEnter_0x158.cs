/*
 * Carries one required unsigned value for protobuf-net under tag 1. It is written even when 0.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSChargeEnter_0x158")]
  public partial class CSChargeEnter_0x158 : global::ProtoBuf.IExtensible
  {
    public CSChargeEnter_0x158() {}
    
    /// <summary>
    /// charge_version is a plain varint, so values below 128 encode in a single byte.
    /// </summary>
    private uint _charge_version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"charge_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint charge_version
    {
      get { return _charge_version; }
      set { _charge_version = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
