/*
 * Protobuf-net message holding one required bool, always sent.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGuildStatus_0x1B4")]
  public partial class CSGuildStatus_0x1B4 : global::ProtoBuf.IExtensible
  {
    public CSGuildStatus_0x1B4() {}
    
    /// <summary>
    /// Written as a varint of 0 or 1 on every send, since it is required; false is not dropped.
    /// </summary>
    private bool _isenter;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isenter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isenter
    {
      get { return _isenter; }
      set { _isenter = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
