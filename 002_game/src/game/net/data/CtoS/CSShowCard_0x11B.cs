/*
 * Carries one required uint, idcard, sent under tag 1 and stored without checks.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSShowCard_0x11B")]
  public class CSShowCard_0x11B : global::ProtoBuf.IExtensible
  {
    public CSShowCard_0x11B() {}
    
    private uint _idcard;
    /// <summary>
    /// A required field, so idcard goes out even at 0; its key byte is 8, which is tag 1 shifted
    /// left three bits with varint wire type 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
