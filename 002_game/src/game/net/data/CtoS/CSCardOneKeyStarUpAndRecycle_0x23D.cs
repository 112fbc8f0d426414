/*
 * Carries only a repeated list of unsigned ids for protobuf-net. Each element is written under tag
 * 1, so an empty list produces an empty message.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCardOneKeyStarUpAndRecycle_0x23D")]
  public partial class CSCardOneKeyStarUpAndRecycle_0x23D : global::ProtoBuf.IExtensible
  {
    public CSCardOneKeyStarUpAndRecycle_0x23D() {}
    
    /// <summary>
    /// There is no setter, so callers add to the existing list, and deserializing into a reused
    /// instance appends after entries already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _dog_food_id = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"dog_food_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> dog_food_id
    {
      get { return _dog_food_id; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
