/*
 * Summarises the evaluations of one card template as a protobuf-net message. The template id is
 * the only required field. Two lists hold CardEvaluate records, one under card_evaluates_time and
 * one under card_evaluates_recommend. The remaining fields are per-star tallies, totals and flags
 * for the reader. Nothing in the class computes or checks these numbers, so whoever fills the
 * message must keep them consistent.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardEvaluates")]
  public partial class CardEvaluates : global::ProtoBuf.IExtensible
  {
    public CardEvaluates() {}
    
    /// <summary>
    /// This field is required, so protobuf-net always writes it, even when the value is 0.
    /// </summary>
    private uint _idcard_template;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    /// <summary>
    /// This is a read-only list field: callers can add or clear items but cannot replace the list,
    /// and deserializing into an existing object appends to whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::center.CardEvaluate> _card_evaluates_time = new global::System.Collections.Generic.List<global::center.CardEvaluate>();
    [global::ProtoBuf.ProtoMember(2, Name=@"card_evaluates_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::center.CardEvaluate> card_evaluates_time
    {
      get { return _card_evaluates_time; }
    }
  
    /// <summary>
    /// Nothing stops the same CardEvaluate record from appearing in both lists; the class does not
    /// deduplicate them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::center.CardEvaluate> _card_evaluates_recommend = new global::System.Collections.Generic.List<global::center.CardEvaluate>();
    [global::ProtoBuf.ProtoMember(3, Name=@"card_evaluates_recommend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::center.CardEvaluate> card_evaluates_recommend
    {
      get { return _card_evaluates_recommend; }
    }
  
    /// <summary>
    /// Fields 4 to 8 count evaluations per star level. Each is optional with a default of 0, so an
    /// empty level costs no bytes on the wire.
    /// </summary>
    private uint _five_star_count = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"five_star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint five_star_count
    {
      get { return _five_star_count; }
      set { _five_star_count = value; }
    }
    private uint _four_star_count = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"four_star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint four_star_count
    {
      get { return _four_star_count; }
      set { _four_star_count = value; }
    }
    private uint _three_star_count = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"three_star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint three_star_count
    {
      get { return _three_star_count; }
      set { _three_star_count = value; }
    }
    private uint _two_star_count = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"two_star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint two_star_count
    {
      get { return _two_star_count; }
      set { _two_star_count = value; }
    }
    private uint _one_star_count = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"one_star_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint one_star_count
    {
      get { return _one_star_count; }
      set { _one_star_count = value; }
    }
    /// <summary>
    /// This value is not derived from the per-star counts. With five_star_count 2 and
    /// one_star_count 1, a caller would set 3 here, but the class stores whatever value it is
    /// given.
    /// </summary>
    private uint _evaluate_count = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"evaluate_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint evaluate_count
    {
      get { return _evaluate_count; }
      set { _evaluate_count = value; }
    }
    /// <summary>
    /// This is a uint, so it holds no fraction; an average such as 4.5 has to be rounded or scaled
    /// before it is stored.
    /// </summary>
    private uint _average_star = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"average_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint average_star
    {
      get { return _average_star; }
      set { _average_star = value; }
    }
    private uint _my_star = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"my_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint my_star
    {
      get { return _my_star; }
      set { _my_star = value; }
    }
    /// <summary>
    /// has_evaluate and my_star are independent fields, so a reader may see has_evaluate false
    /// alongside a nonzero my_star if the sender set one. false is the default and is not written.
    /// </summary>
    private bool _has_evaluate = false;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"has_evaluate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool has_evaluate
    {
      get { return _has_evaluate; }
      set { _has_evaluate = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
