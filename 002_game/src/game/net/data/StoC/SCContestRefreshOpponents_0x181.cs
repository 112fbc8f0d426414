/*
 * Carries a protobuf-net message with a required result code, an optional opaque opponents byte
 * field, and optional rank, score and refresh time values. Tag 1 is followed by tag 3, which is
 * the same tag SCContestEnter_0x180 uses for its own opponents_data member.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCContestRefreshOpponents_0x181")]
  public partial class SCContestRefreshOpponents_0x181 : global::ProtoBuf.IExtensible
  {
    public SCContestRefreshOpponents_0x181() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Null rather than an empty array when absent, so a reply carrying only a result leaves it
    /// null.
    /// </summary>
    private byte[] _opponents_data = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"opponents_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] opponents_data
    {
      get { return _opponents_data; }
      set { _opponents_data = value; }
    }
    private uint _battle_rank = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battle_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_rank
    {
      get { return _battle_rank; }
      set { _battle_rank = value; }
    }
    /// <summary>
    /// Signed and ZigZag-encoded, so -2 is written as 3.
    /// </summary>
    private int _battle_score = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }
    /// <summary>
    /// Zero by default and not written when zero.
    /// </summary>
    private uint _last_refresh_time = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"last_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_refresh_time
    {
      get { return _last_refresh_time; }
      set { _last_refresh_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
