/*
 * Protocol buffer message with no declared fields. It encodes to nothing beyond any unknown fields
 * kept in its extension store.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEventBossBonus_0x143")]
  public partial class CSEventBossBonus_0x143 : global::ProtoBuf.IExtensible
  {
    public CSEventBossBonus_0x143() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
