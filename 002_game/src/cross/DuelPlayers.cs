/*
 * Wraps a repeated list of DuelPlayer entries as a single protobuf-net message, so several players
 * can be sent together in one payload.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelPlayers")]
  public partial class DuelPlayers : global::ProtoBuf.IExtensible
  {
    public DuelPlayers() {}
    
    /// <summary>
    /// Filled in place on read, with each tag-1 entry appended as a new DuelPlayer; an empty list
    /// produces an empty message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::cross.DuelPlayer> _players = new global::System.Collections.Generic.List<global::cross.DuelPlayer>();
    [global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::cross.DuelPlayer> players
    {
      get { return _players; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
