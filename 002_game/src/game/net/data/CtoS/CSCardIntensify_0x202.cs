/*
 * Carries two required unsigned values and a repeated list of unsigned ids for protobuf-net. The
 * list is written one entry per element under tag 3, and an empty list writes nothing.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCardIntensify_0x202")]
  public partial class CSCardIntensify_0x202 : global::ProtoBuf.IExtensible
  {
    public CSCardIntensify_0x202() {}
    
    private uint _money;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    private uint _intensifyRole;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"intensifyRole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint intensifyRole
    {
      get { return _intensifyRole; }
      set { _intensifyRole = value; }
    }
    /// <summary>
    /// The list is read-only and created up front, so callers fill it with Add. Deserialization
    /// appends to this same list, so reading into a reused instance adds to any entries already
    /// there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _dogFoodID = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(3, Name=@"dogFoodID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> dogFoodID
    {
      get { return _dogFoodID; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
