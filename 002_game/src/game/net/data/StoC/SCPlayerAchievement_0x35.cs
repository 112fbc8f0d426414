/*
 * Server-to-client message carrying a repeated list of db_character_achievement records under
 * field 1.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerAchievement_0x35")]
  public partial class SCPlayerAchievement_0x35 : global::ProtoBuf.IExtensible
  {
    public SCPlayerAchievement_0x35() {}
    
    /// <summary>
    /// Read-only and created with the object, so it is never null. protobuf-net adds decoded items
    /// into this same list, which means deserializing into an already filled instance appends
    /// rather than replaces. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_achievement> _achievements = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_achievement>();
    [global::ProtoBuf.ProtoMember(1, Name=@"achievements", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_achievement> achievements
    {
      get { return _achievements; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
