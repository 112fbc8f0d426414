/*
 * A protobuf-net contract with no declared members. It serializes to an empty body apart from any
 * undeclared fields held in its extension object.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSTournamentRankList_0x164")]
  public partial class CSTournamentRankList_0x164 : global::ProtoBuf.IExtensible
  {
    public CSTournamentRankList_0x164() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
