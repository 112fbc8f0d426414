/*
 * Request message carrying only a required uint idactivity under tag 1, plus an extension object
 * for undeclared tags.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSActivityRefresh_0x139")]
  public partial class CSActivityRefresh_0x139 : global::ProtoBuf.IExtensible
  {
    public CSActivityRefresh_0x139() {}
    
    /// <summary>
    /// Required, so even an id of 0 is written; it is an unsigned varint of one to five bytes.
    /// </summary>
    private uint _idactivity;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idactivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idactivity
    {
      get { return _idactivity; }
      set { _idactivity = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
