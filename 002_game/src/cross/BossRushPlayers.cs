/*
 * Carries a list of BossRushPlayer rows as one message under repeated field 1.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossRushPlayers")]
  public partial class BossRushPlayers : global::ProtoBuf.IExtensible
  {
    public BossRushPlayers() {}
    
    /// <summary>
    /// The list is readonly and created with the object, so players is never null. Callers fill it
    /// with Add, and an empty list is simply left off the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::cross.BossRushPlayer> _players = new global::System.Collections.Generic.List<global::cross.BossRushPlayer>();
    [global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::cross.BossRushPlayer> players
    {
      get { return _players; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
