/*
 * Server-to-client message whose only content is a repeated db_character_buddy list under field 1.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerBuddy_0x34")]
  public partial class SCPlayerBuddy_0x34 : global::ProtoBuf.IExtensible
  {
    public SCPlayerBuddy_0x34() {}
    
    /// <summary>
    /// Getter only and never null; a message with no buddys decodes to an empty list. Each decoded
    /// entry is appended in wire order, so merging into a reused instance accumulates entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy> _buddys = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy>();
    [global::ProtoBuf.ProtoMember(1, Name=@"buddys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_buddy> buddys
    {
      get { return _buddys; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
