/*
 * Protobuf-net message holding one required mail id.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMailRead_0x131")]
  public partial class CSMailRead_0x131 : global::ProtoBuf.IExtensible
  {
    public CSMailRead_0x131() {}
    
    /// <summary>
    /// Required, so the id is always written, 0 included; it is a plain varint under
    /// TwosComplement.
    /// </summary>
    private uint _idmail;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idmail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idmail
    {
      get { return _idmail; }
      set { _idmail = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
