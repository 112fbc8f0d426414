/*
 * Declares an empty protobuf-net contract, so an instance sends no fields of its own. Only unknown
 * fields kept by the extension object ever go back onto the wire.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSBossRushEnter_0x174")]
  public partial class CSBossRushEnter_0x174 : global::ProtoBuf.IExtensible
  {
    public CSBossRushEnter_0x174() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
