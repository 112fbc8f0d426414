/*
 * Protocol buffer message with no declared fields, so a fresh instance encodes to an empty body
 * and the type alone identifies it.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSEventBossRefresh_0x140")]
  public partial class CSEventBossRefresh_0x140 : global::ProtoBuf.IExtensible
  {
    public CSEventBossRefresh_0x140() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
