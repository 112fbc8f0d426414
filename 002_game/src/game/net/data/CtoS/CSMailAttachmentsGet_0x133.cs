/*
 * Protobuf-net message whose only payload is a repeated list of mail ids under tag 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMailAttachmentsGet_0x133")]
  public partial class CSMailAttachmentsGet_0x133 : global::ProtoBuf.IExtensible
  {
    public CSMailAttachmentsGet_0x133() {}
    
    /// <summary>
    /// Getter only and readonly, so callers Add ids to this instance; each id becomes its own tag-1
    /// varint and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _idmails = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"idmails", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> idmails
    {
      get { return _idmails; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
