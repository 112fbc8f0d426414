/*
 * Describes one ranking bucket as a protobuf-net message holding a user count and a minimum score.
 * Both are required unsigned varints that are always written, and unknown tags are kept in the
 * extension object.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankUserGroup")]
  public partial class RankUserGroup : global::ProtoBuf.IExtensible
  {
    public RankUserGroup() {}
    
    private uint _user_count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"user_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint user_count
    {
      get { return _user_count; }
      set { _user_count = value; }
    }
    /// <summary>
    /// Unsigned, so a minimum score can never be negative. A value of 0 still goes on the wire
    /// because the field is required.
    /// </summary>
    private uint _min_score;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"min_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint min_score
    {
      get { return _min_score; }
      set { _min_score = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
