/*
 * Request message holding a repeated list of ulong report ids under tag 1, plus an extension
 * object for undeclared tags.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSArenaReportsNew_0x126")]
  public partial class CSArenaReportsNew_0x126 : global::ProtoBuf.IExtensible
  {
    public CSArenaReportsNew_0x126() {}
    
    /// <summary>
    /// Not marked packed, so each id is written with its own tag-1 key; two ids give two entries,
    /// and an empty list writes nothing, while reads append to this same readonly list.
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
