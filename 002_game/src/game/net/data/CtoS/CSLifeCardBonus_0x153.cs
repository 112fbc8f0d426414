/*
 * Protobuf-net message holding a single required bool, always written.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSLifeCardBonus_0x153")]
  public partial class CSLifeCardBonus_0x153 : global::ProtoBuf.IExtensible
  {
    public CSLifeCardBonus_0x153() {}
    
    /// <summary>
    /// Required, so false is sent explicitly as a 0 varint and the receiver can tell it from a
    /// missing field.
    /// </summary>
    private bool _isdaily;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isdaily", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isdaily
    {
      get { return _isdaily; }
      set { _isdaily = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
