/*
 * Defines no fields and only scopes the STATUS enum. Its members _0 to _3 stand for wire values 1
 * to 4, one higher than their names.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Contest")]
  public partial class Contest : global::ProtoBuf.IExtensible
  {
    public Contest() {}
    
    [global::ProtoBuf.ProtoContract(Name=@"STATUS")]
    public enum STATUS
    {
      /// <summary>
      /// Peers exchange the wire value, not the member name, so _0 is sent as 1 and 0 matches no
      /// member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"_0", Value=1)]
      _0 = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"_1", Value=2)]
      _1 = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"_2", Value=3)]
      _2 = 3,
      
      [global::ProtoBuf.ProtoEnum(Name=@"_3", Value=4)]
      _3 = 4
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
