/*
 * Protocol buffer message carrying one required unsigned 32-bit value, encounter_id, at tag 1. It
 * uses the same tag and type for encounter_id as CSFateEncounterChange_0x155 but has no consume
 * member.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSFateEncounterSet_0x156")]
  public partial class CSFateEncounterSet_0x156 : global::ProtoBuf.IExtensible
  {
    public CSFateEncounterSet_0x156() {}
    
    private uint _encounter_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"encounter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint encounter_id
    {
      get { return _encounter_id; }
      set { _encounter_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
