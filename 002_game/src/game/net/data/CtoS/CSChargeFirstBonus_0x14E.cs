/*
 * Declares an empty protobuf-net contract. An instance serializes to no bytes unless the extension
 * object holds unknown fields.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSChargeFirstBonus_0x14E")]
  public partial class CSChargeFirstBonus_0x14E : global::ProtoBuf.IExtensible
  {
    public CSChargeFirstBonus_0x14E() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
