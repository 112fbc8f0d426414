/*
 * Protocol buffer message with a repeated unsigned 64-bit field, idreports, at tag 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSContestReportsNew_0x186")]
  public partial class CSContestReportsNew_0x186 : global::ProtoBuf.IExtensible
  {
    public CSContestReportsNew_0x186() {}
    
    /// <summary>
    /// The list is created once and has no setter, so callers fill it in place and deserialization
    /// appends to it. An empty list writes nothing, and each id gets its own tag because the member
    /// is not packed.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ulong> _idreports = new global::System.Collections.Generic.List<ulong>();
    [global::ProtoBuf.ProtoMember(1, Name=@"idreports", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<ulong> idreports
    {
      get { return _idreports; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
