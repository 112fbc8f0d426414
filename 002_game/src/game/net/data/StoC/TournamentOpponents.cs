/*
 * Wraps a list of TournamentOpponent so the whole set travels as one protobuf-net message. Each
 * opponent is a separate tag-1 record.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TournamentOpponents")]
  public partial class TournamentOpponents : global::ProtoBuf.IExtensible
  {
    public TournamentOpponents() {}
    
    /// <summary>
    /// No setter, so decoding appends opponents in wire order. An empty list encodes to zero bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.TournamentOpponent> _opponents = new global::System.Collections.Generic.List<global::game.net.data.StoC.TournamentOpponent>();
    [global::ProtoBuf.ProtoMember(1, Name=@"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.TournamentOpponent> opponents
    {
      get { return _opponents; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
