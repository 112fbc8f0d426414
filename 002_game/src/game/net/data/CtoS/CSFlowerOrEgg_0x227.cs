/*
 * Protocol buffer message with two required unsigned 32-bit values, id_template at tag 1 and
 * cardtemplate_evaluate_id at tag 2, and an optional is_flower flag at tag 3. Both ids are written
 * on every send, even at zero.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSFlowerOrEgg_0x227")]
  public partial class CSFlowerOrEgg_0x227 : global::ProtoBuf.IExtensible
  {
    public CSFlowerOrEgg_0x227() {}
    
    private uint _id_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id_template
    {
      get { return _id_template; }
      set { _id_template = value; }
    }
    private uint _cardtemplate_evaluate_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cardtemplate_evaluate_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cardtemplate_evaluate_id
    {
      get { return _cardtemplate_evaluate_id; }
      set { _cardtemplate_evaluate_id = value; }
    }
    /// <summary>
    /// is_flower starts false, and DefaultValue(false) makes protobuf-net skip it in that state, so
    /// only true is sent. A message decoded without tag 3 therefore reads as false, the same as an
    /// explicit false.
    /// </summary>
    private bool _is_flower = false;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_flower", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool is_flower
    {
      get { return _is_flower; }
      set { _is_flower = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
