/*
 * An empty protobuf-net message: it declares no fields, so every field read from the wire goes to
 * the extension object and is written back unchanged.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementRankUser")]
  public partial class AchievementRankUser : global::ProtoBuf.IExtensible
  {
    public AchievementRankUser() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
