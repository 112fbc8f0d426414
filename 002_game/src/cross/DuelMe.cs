/*
 * Holds six required scalar values (rank, score, index, power, battle_rank, battle_score) as one
 * protobuf-net message. All fields are written on every serialize, so zero values are always sent
 * explicitly. Only index is signed; the rest are unsigned varints.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelMe")]
  public partial class DuelMe : global::ProtoBuf.IExtensible
  {
    public DuelMe() {}
    
    /// <summary>
    /// Required uint: a rank of 0 is still written, so a reader cannot distinguish it from a
    /// missing field by presence alone.
    /// </summary>
    private uint _rank;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private uint _score;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// Signed and ZigZag-encoded: -1 becomes 1 and 1 becomes 2 on the wire, so small negative
    /// values take one byte instead of the ten bytes a two's-complement negative needs.
    /// </summary>
    private int _index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _power;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint power
    {
      get { return _power; }
      set { _power = value; }
    }
    /// <summary>
    /// Tags 5 and 6 are stored separately from rank and score under tags 1 and 2; nothing in this
    /// class keeps the two pairs in step.
    /// </summary>
    private uint _battle_rank;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"battle_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint battle_rank
    {
      get { return _battle_rank; }
      set { _battle_rank = value; }
    }
    private uint _battle_score;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
