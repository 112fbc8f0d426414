/*
 * Wraps a repeated list of Guild messages under tag 1, so the whole set can be written or read as
 * one message.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Guilds")]
  public partial class Guilds : global::ProtoBuf.IExtensible
  {
    public Guilds() {}
    
    /// <summary>
    /// Readonly and exposed only by a getter, so protobuf-net fills this same list while reading.
    /// An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::center.Guild> _guilds = new global::System.Collections.Generic.List<global::center.Guild>();
    [global::ProtoBuf.ProtoMember(1, Name=@"guilds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::center.Guild> guilds
    {
      get { return _guilds; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
