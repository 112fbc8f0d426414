/*
 * Defines a protobuf-net message with no members, so encoding it yields an empty payload apart
 * from any unknown fields held in its extension object.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBattleRestart_0x104")]
  public class CSBattleRestart_0x104 : global::ProtoBuf.IExtensible
  {
    public CSBattleRestart_0x104() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
