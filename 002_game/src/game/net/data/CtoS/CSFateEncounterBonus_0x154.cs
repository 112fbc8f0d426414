/*
 * Protocol buffer message carrying one required unsigned 32-bit value, day, at tag 1. No bounds
 * are applied, so 0 and very large values are encoded exactly as given.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSFateEncounterBonus_0x154")]
  public partial class CSFateEncounterBonus_0x154 : global::ProtoBuf.IExtensible
  {
    public CSFateEncounterBonus_0x154() {}
    
    private uint _day;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint day
    {
      get { return _day; }
      set { _day = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
