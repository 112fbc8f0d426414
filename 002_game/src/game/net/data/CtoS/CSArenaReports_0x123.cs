/*
 * Empty protobuf-net message with no declared fields, so it serializes to zero bytes unless
 * unknown fields were captured.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSArenaReports_0x123")]
  public partial class CSArenaReports_0x123 : global::ProtoBuf.IExtensible
  {
    public CSArenaReports_0x123() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
