/*
 * Wraps a single optional byte payload in a server-to-client protobuf message; the class itself
 * never decodes those bytes.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDuelCardItems_0x1A7")]
  public partial class SCDuelCardItems_0x1A7 : global::ProtoBuf.IExtensible
  {
    public SCDuelCardItems_0x1A7() {}
    
    /// <summary>
    /// Null both before assignment and after reading a message without field 1, so readers must
    /// check for null.
    /// </summary>
    private byte[] _data = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] data
    {
      get { return _data; }
      set { _data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
