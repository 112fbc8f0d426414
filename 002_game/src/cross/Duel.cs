/*
 * Declares no fields of its own, only the nested STATUS enum, so the Duel message carries nothing
 * unless unknown fields land in the extension object.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Duel")]
  public partial class Duel : global::ProtoBuf.IExtensible
  {
    public Duel() {}
    
    /// <summary>
    /// Members start at 1, so default(STATUS), which is 0, matches none of them; an unset STATUS
    /// variable is 0, not INITIALIZED.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"STATUS")]
    public enum STATUS
    {
      [global::ProtoBuf.ProtoEnum(Name=@"INITIALIZED", Value=1)]
      INITIALIZED = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"STARTED", Value=2)]
      STARTED = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"FINISHED", Value=3)]
      FINISHED = 3,
      
      [global::ProtoBuf.ProtoEnum(Name=@"REPORTED", Value=4)]
      REPORTED = 4
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
