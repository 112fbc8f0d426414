/*
 * Request message with a single required ulong idreport under tag 1, plus an extension object for
 * undeclared tags.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSArenaWantRevenge_0x125")]
  public partial class CSArenaWantRevenge_0x125 : global::ProtoBuf.IExtensible
  {
    public CSArenaWantRevenge_0x125() {}
    
    /// <summary>
    /// Required ulong, written even as 0, and taking up to ten varint bytes for large ids.
    /// </summary>
    private ulong _idreport;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong idreport
    {
      get { return _idreport; }
      set { _idreport = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
