/*
 * Protocol buffer message pairing a required unsigned 32-bit encounter_id at tag 1 with an
 * optional Consume member at tag 2.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSFateEncounterChange_0x155")]
  public partial class CSFateEncounterChange_0x155 : global::ProtoBuf.IExtensible
  {
    public CSFateEncounterChange_0x155() {}
    
    private uint _encounter_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"encounter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint encounter_id
    {
      get { return _encounter_id; }
      set { _encounter_id = value; }
    }
    /// <summary>
    /// Left null, consume is omitted and the message encodes encounter_id alone. For example,
    /// encounter_id 3 with no consume gives the payload 0x08 0x03, and a zero id still produces
    /// 0x08 0x00.
    /// </summary>
    private global::game.net.data.CtoS.Consume _consume = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.CtoS.Consume consume
    {
      get { return _consume; }
      set { _consume = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
