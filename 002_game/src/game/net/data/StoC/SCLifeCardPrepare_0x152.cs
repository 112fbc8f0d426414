/*
 * Server-to-client reply holding only a required unsigned result code.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCLifeCardPrepare_0x152")]
  public partial class SCLifeCardPrepare_0x152 : global::ProtoBuf.IExtensible
  {
    public SCLifeCardPrepare_0x152() {}
    
    /// <summary>
    /// Required and encoded as a plain varint, so it is always written, even when zero; for
    /// example, 1 takes one byte and 300 takes two.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
