/*
 * Holds one required uint, idscenario, encoded under tag 1 by protobuf-net.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSScenarioFinish_0x116")]
  public class CSScenarioFinish_0x116 : global::ProtoBuf.IExtensible
  {
    public CSScenarioFinish_0x116() {}
    
    private uint _idscenario;
    /// <summary>
    /// IsRequired means idscenario is written even as 0, so a receiver always finds tag 1 in the
    /// payload.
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
