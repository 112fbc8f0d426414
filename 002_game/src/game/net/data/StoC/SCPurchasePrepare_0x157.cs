/*
 * Server-to-client reply pairing a required result code with an optional type string and an
 * optional extra_param number.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPurchasePrepare_0x157")]
  public partial class SCPurchasePrepare_0x157 : global::ProtoBuf.IExtensible
  {
    public SCPurchasePrepare_0x157() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Initialized to "" and has no DefaultValue attribute, so a reply lacking field 2 leaves this
    /// empty, never null.
    /// </summary>
    private string _type = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Omitted from the wire when 0, because that equals the declared default; readers get 0
    /// whether or not the server sent it.
    /// </summary>
    private uint _extra_param = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"extra_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint extra_param
    {
      get { return _extra_param; }
      set { _extra_param = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
