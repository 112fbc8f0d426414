/*
 * Defines no fields and only scopes the STATUS enum for protobuf use. An instance serializes to
 * nothing but any unknown fields it kept.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossRush")]
  public partial class BossRush : global::ProtoBuf.IExtensible
  {
    public BossRush() {}
    
    [global::ProtoBuf.ProtoContract(Name=@"STATUS")]
    public enum STATUS
    {
      /// <summary>
      /// Values start at 1, so default(STATUS), which is 0, matches no named member. A STATUS left
      /// unset is not STARTED.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"STARTED", Value=1)]
      STARTED = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"COMPLETED", Value=2)]
      COMPLETED = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"SENT", Value=3)]
      SENT = 3,
      
      [global::ProtoBuf.ProtoEnum(Name=@"SENT_FAILED", Value=4)]
      SENT_FAILED = 4
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
