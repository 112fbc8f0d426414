/*
 * Server-to-client message carrying two repeated fields: db_character_card records under field 1
 * and bool values under field 2.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerCard_0x31")]
  public partial class SCPlayerCard_0x31 : global::ProtoBuf.IExtensible
  {
    public SCPlayerCard_0x31() {}
    
    /// <summary>
    /// Both lists are filled independently as entries arrive, so their lengths need not match; code
    /// that pairs cards with isnews by index has to allow for that.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_card> _cards = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_card>();
    [global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_card> cards
    {
      get { return _cards; }
    }
  
    /// <summary>
    /// Not packed, so each bool is written with its own field tag; an empty list writes nothing and
    /// reads back as empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<bool> _isnews = new global::System.Collections.Generic.List<bool>();
    [global::ProtoBuf.ProtoMember(2, Name=@"isnews", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<bool> isnews
    {
      get { return _isnews; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
