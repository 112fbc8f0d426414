/*
 * Field-less protobuf-net message; with no extension data it serialises to an empty body, so its
 * type alone is the request.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPlayerRefreshTournamentShop_0x22A")]
  public partial class CSPlayerRefreshTournamentShop_0x22A : global::ProtoBuf.IExtensible
  {
    public CSPlayerRefreshTournamentShop_0x22A() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
