/*
 * A protobuf-net contract with a single repeated list of 64-bit ids, filled in place through its
 * getter.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTournamentReportsNew_0x165")]
  public partial class CSTournamentReportsNew_0x165 : global::ProtoBuf.IExtensible
  {
    public CSTournamentReportsNew_0x165() {}
    
    /// <summary>
    /// This list is readonly and has no setter: callers Add to it, and deserialization appends into
    /// this same instance. An empty list writes no field 1 at all.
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
