/*
 * Defines a message whose only field is the required uint idscenario, written as protobuf tag 1.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSScenarioUnlock_0x115")]
  public class CSScenarioUnlock_0x115 : global::ProtoBuf.IExtensible
  {
    public CSScenarioUnlock_0x115() {}
    
    private uint _idscenario;
    /// <summary>
    /// The property stores whatever is assigned; with IsRequired the encoded message is at least
    /// two bytes, one key byte and one value byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idscenario", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idscenario
    {
      get { return _idscenario; }
      set { _idscenario = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
