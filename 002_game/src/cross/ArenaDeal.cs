/*
 * Holds only the nested TYPE enum, which numbers four deal kinds from 1 to 4 for protobuf-net. The
 * message itself has no fields, so an encoded ArenaDeal is empty apart from any unknown tags it
 * has kept.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaDeal")]
  public partial class ArenaDeal : global::ProtoBuf.IExtensible
  {
    public ArenaDeal() {}
    
    [global::ProtoBuf.ProtoContract(Name=@"TYPE")]
    public enum TYPE
    {
      [global::ProtoBuf.ProtoEnum(Name=@"PREPARE", Value=1)]
      PREPARE = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"SKILL", Value=2)]
      SKILL = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"MANA", Value=3)]
      MANA = 3,
      
      [global::ProtoBuf.ProtoEnum(Name=@"BATTLE", Value=4)]
      BATTLE = 4
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
