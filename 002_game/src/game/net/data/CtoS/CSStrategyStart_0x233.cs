/*
 * A protobuf-net contract with a single required unsigned id as field 1, plus an extension store
 * for undeclared fields.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSStrategyStart_0x233")]
  public partial class CSStrategyStart_0x233 : global::ProtoBuf.IExtensible
  {
    public CSStrategyStart_0x233() {}
    
    /// <summary>
    /// This field is required, so it is written on every serialization; an id of 0 is sent as an
    /// explicit field rather than dropped.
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
