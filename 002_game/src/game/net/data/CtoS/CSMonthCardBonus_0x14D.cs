/*
 * Protobuf-net message holding one required bool, with the same shape as the life card bonus
 * request.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSMonthCardBonus_0x14D")]
  public partial class CSMonthCardBonus_0x14D : global::ProtoBuf.IExtensible
  {
    public CSMonthCardBonus_0x14D() {}
    
    /// <summary>
    /// Required, so false is written explicitly as a 0 varint rather than omitted.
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
