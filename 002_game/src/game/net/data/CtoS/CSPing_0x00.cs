/*
 * Protobuf-net message holding one required uint timestamp.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPing_0x00")]
  public partial class CSPing_0x00 : global::ProtoBuf.IExtensible
  {
    public CSPing_0x00() {}
    
    /// <summary>
    /// A 32-bit unsigned value, always written; anything at or above 2^28 takes the full five
    /// varint bytes.
    /// </summary>
    private uint _timestamp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
