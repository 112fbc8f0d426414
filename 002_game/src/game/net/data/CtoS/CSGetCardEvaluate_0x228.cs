/*
 * Protobuf-net request built around a card template id: two required fields always go on the wire,
 * two optional ones are skipped while they hold their declared defaults, and a repeated id list
 * follows under tag 6.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGetCardEvaluate_0x228")]
  public partial class CSGetCardEvaluate_0x228 : global::ProtoBuf.IExtensible
  {
    public CSGetCardEvaluate_0x228() {}
    
    private uint _id_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id_template
    {
      get { return _id_template; }
      set { _id_template = value; }
    }
    /// <summary>
    /// Tag numbers jump from 1 to 3; the wire identifies fields by these numbers, not by
    /// declaration order, so none of them may be renumbered.
    /// </summary>
    private bool _is_enter_ui;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"is_enter_ui", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_enter_ui
    {
      get { return _is_enter_ui; }
      set { _is_enter_ui = value; }
    }
    /// <summary>
    /// Optional with DefaultValue(false): protobuf-net omits it while false, and a reader that sees
    /// no tag 4 leaves it at its starting false.
    /// </summary>
    private bool _is_get_recommend = false;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_get_recommend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool is_get_recommend
    {
      get { return _is_get_recommend; }
      set { _is_get_recommend = value; }
    }
    /// <summary>
    /// Starts at 0 and is omitted while 0, so sending a start index of 0 and not sending one look
    /// the same to the receiver.
    /// </summary>
    private uint _start_idx = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"start_idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_idx
    {
      get { return _start_idx; }
      set { _start_idx = value; }
    }
    /// <summary>
    /// Readonly list filled with Add; each id is written as its own tag-6 varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _evaluate_ids = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(6, Name=@"evaluate_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> evaluate_ids
    {
      get { return _evaluate_ids; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
