/*
 * Declares a protobuf-net contract with no data members. Serializing an instance writes only the
 * unknown fields, if any, that an earlier deserialization left in the extension object.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBossRushRankList_0x172")]
  public partial class CSBossRushRankList_0x172 : global::ProtoBuf.IExtensible
  {
    public CSBossRushRankList_0x172() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
