/*
 * A protobuf-net message that declares no fields. Only extension data, when present, produces any
 * bytes when it is serialized.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTournamentRefreshOpponents_0x161")]
  public partial class CSTournamentRefreshOpponents_0x161 : global::ProtoBuf.IExtensible
  {
    public CSTournamentRefreshOpponents_0x161() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
