/*
 * Wraps a list of tournament report records so they travel as one protobuf-net message, each
 * written as a separate tag-1 record.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TournamentReports")]
  public partial class TournamentReports : global::ProtoBuf.IExtensible
  {
    public TournamentReports() {}
    
    /// <summary>
    /// Filled by appending during decode. When no reports arrive it is empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_tournament_report> _reports = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_tournament_report>();
    [global::ProtoBuf.ProtoMember(1, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_tournament_report> reports
    {
      get { return _reports; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
