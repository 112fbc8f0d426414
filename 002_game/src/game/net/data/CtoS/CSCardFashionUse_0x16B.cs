/*
 * Holds two required unsigned values for protobuf-net under tags 1 and 2. Both are always written
 * as plain varints, zeros included.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCardFashionUse_0x16B")]
  public partial class CSCardFashionUse_0x16B : global::ProtoBuf.IExtensible
  {
    public CSCardFashionUse_0x16B() {}
    
    private uint _idcard_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    /// <summary>
    /// Being required, idcard_fashion is sent even when 0, so the field is present on every message
    /// this contract produces.
    /// </summary>
    private uint _idcard_fashion;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idcard_fashion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard_fashion
    {
      get { return _idcard_fashion; }
      set { _idcard_fashion = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
