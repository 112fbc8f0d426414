/*
 * Protocol buffer message carrying a list of unsigned 64-bit ids, idreports, at tag 1, with no
 * other members.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDuelReportsNew_0x1A4")]
  public partial class CSDuelReportsNew_0x1A4 : global::ProtoBuf.IExtensible
  {
    public CSDuelReportsNew_0x1A4() {}
    
    /// <summary>
    /// Each id is written as its own tag-and-varint pair because packing is not enabled. Merging
    /// into an existing instance appends to this list rather than replacing it.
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
