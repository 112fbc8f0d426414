/*
 * Defines a message with no members; protobuf-net encodes it as an empty payload, adding only
 * fields kept in its extension object.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCollectionEnter_0x119")]
  public class CSCollectionEnter_0x119 : global::ProtoBuf.IExtensible
  {
    public CSCollectionEnter_0x119() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
