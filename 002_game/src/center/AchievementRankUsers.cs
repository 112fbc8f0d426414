/*
 * A protobuf-net message with no declared fields, so any incoming fields live only in the
 * extension object and survive a round trip untouched.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AchievementRankUsers")]
  public partial class AchievementRankUsers : global::ProtoBuf.IExtensible
  {
    public AchievementRankUsers() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
