/*
 * Protocol buffer message pairing a repeated list of unsigned 32-bit ids, idcard, at tag 1 with a
 * required unsigned 32-bit money value at tag 2.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDisassemblyCard_0x206")]
  public partial class CSDisassemblyCard_0x206 : global::ProtoBuf.IExtensible
  {
    public CSDisassemblyCard_0x206() {}
    
    /// <summary>
    /// The list has no setter and is filled in place. An empty list is legal and writes nothing,
    /// and duplicate ids are kept as given.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _idcard = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> idcard
    {
      get { return _idcard; }
    }
  
    private uint _money;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
