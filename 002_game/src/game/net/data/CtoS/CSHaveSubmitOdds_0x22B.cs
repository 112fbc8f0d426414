/*
 * Protobuf-net message with two required fields, a bool flag and a template id, both always
 * written.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSHaveSubmitOdds_0x22B")]
  public partial class CSHaveSubmitOdds_0x22B : global::ProtoBuf.IExtensible
  {
    public CSHaveSubmitOdds_0x22B() {}
    
    /// <summary>
    /// Required bool under tag 1, sent as 0 or 1 even when false.
    /// </summary>
    private bool _is_star;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_star", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_star
    {
      get { return _is_star; }
      set { _is_star = value; }
    }
    /// <summary>
    /// Plain varint under TwosComplement; 0 still goes on the wire because the field is required.
    /// </summary>
    private uint _id_template;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id_template
    {
      get { return _id_template; }
      set { _id_template = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
