/*
 * Protocol buffer message with no declared fields. A fresh instance serializes to an empty body,
 * and the type alone identifies it.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEventBossAssist_0x142")]
  public partial class CSEventBossAssist_0x142 : global::ProtoBuf.IExtensible
  {
    public CSEventBossAssist_0x142() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
