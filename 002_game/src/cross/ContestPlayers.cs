/*
 * Wraps the list of ContestPlayer entries as one message; ContestCommand.opponents uses this type.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContestPlayers")]
  public partial class ContestPlayers : global::ProtoBuf.IExtensible
  {
    public ContestPlayers() {}
    
    /// <summary>
    /// The list is created once and is never null. An empty list sends nothing, and a reader gets
    /// an empty list back rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::cross.ContestPlayer> _players = new global::System.Collections.Generic.List<global::cross.ContestPlayer>();
    [global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::cross.ContestPlayer> players
    {
      get { return _players; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
