/*
 * Server-to-client message holding a repeated list of db_character_weapon records under field 1.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerWeapon_0x32")]
  public partial class SCPlayerWeapon_0x32 : global::ProtoBuf.IExtensible
  {
    public SCPlayerWeapon_0x32() {}
    
    /// <summary>
    /// Never null, so readers can iterate it without a check; an absent field 1 leaves it empty,
    /// and protobuf-net appends decoded weapons to whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_weapon> _weapons = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_weapon>();
    [global::ProtoBuf.ProtoMember(1, Name=@"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_weapon> weapons
    {
      get { return _weapons; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
