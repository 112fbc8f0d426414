/*
 * A protobuf-net contract with a single required unsigned id in field 1, plus an extension store
 * for undeclared fields.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSStrategyGiveUp_0x232")]
  public partial class CSStrategyGiveUp_0x232 : global::ProtoBuf.IExtensible
  {
    public CSStrategyGiveUp_0x232() {}
    
    /// <summary>
    /// Because this field is required, it is always written, so a value of 0 still reaches the wire
    /// as an explicit field.
    /// </summary>
    private uint _idstrategy;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idstrategy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idstrategy
    {
      get { return _idstrategy; }
      set { _idstrategy = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
