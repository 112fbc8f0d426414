/*
 * Declares an empty protobuf-net contract with no data members. Unknown fields read into it are
 * kept in the extension object and written back out.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCompleteBattleTeaching_0x223")]
  public partial class CSCompleteBattleTeaching_0x223 : global::ProtoBuf.IExtensible
  {
    public CSCompleteBattleTeaching_0x223() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
