/*
 * Server-to-client message whose field 1 repeats db_character_weapon_enchant records, which
 * protobuf-net reads into the fixed list in the order received.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPlayerWeaponEnchant_0x33")]
  public partial class SCPlayerWeaponEnchant_0x33 : global::ProtoBuf.IExtensible
  {
    public SCPlayerWeaponEnchant_0x33() {}
    
    /// <summary>
    /// Created once and exposed only through a getter, so callers clear it or add to it rather than
    /// replace it; repeated deserialization into one instance keeps adding entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_weapon_enchant> _weapon_enchants = new global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_weapon_enchant>();
    [global::ProtoBuf.ProtoMember(1, Name=@"weapon_enchants", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.db_character_weapon_enchant> weapon_enchants
    {
      get { return _weapon_enchants; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
