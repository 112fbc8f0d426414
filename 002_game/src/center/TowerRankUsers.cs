/*
 * Carries a tower ranking as two independent repeated lists: individual entries under tag 1 and
 * score groups under tag 2. Nothing in this class links the two lists or keeps them in step. Any
 * ordering or matching between them rests on the code that fills them.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TowerRankUsers")]
  public partial class TowerRankUsers : global::ProtoBuf.IExtensible
  {
    public TowerRankUsers() {}
    
    private readonly global::System.Collections.Generic.List<global::center.TowerRankUser> _rank_users = new global::System.Collections.Generic.List<global::center.TowerRankUser>();
    [global::ProtoBuf.ProtoMember(1, Name=@"rank_users", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::center.TowerRankUser> rank_users
    {
      get { return _rank_users; }
    }
  
    /// <summary>
    /// Also getter-only: entries decoded from tag 2 are appended here, and an empty list adds no
    /// bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::center.RankUserGroup> _rank_groups = new global::System.Collections.Generic.List<global::center.RankUserGroup>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rank_groups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::center.RankUserGroup> rank_groups
    {
      get { return _rank_groups; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
