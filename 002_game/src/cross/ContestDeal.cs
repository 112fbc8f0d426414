/*
 * Defines no fields and only scopes the TYPE enum, with NONE, CROSS_ME and FOR_ME at wire values 1
 * to 3.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContestDeal")]
  public partial class ContestDeal : global::ProtoBuf.IExtensible
  {
    public ContestDeal() {}
    
    [global::ProtoBuf.ProtoContract(Name=@"TYPE")]
    public enum TYPE
    {
      /// <summary>
      /// NONE is 1, not 0, so an unset TYPE holding 0 is not NONE.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=1)]
      NONE = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"CROSS_ME", Value=2)]
      CROSS_ME = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"FOR_ME", Value=3)]
      FOR_ME = 3
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
