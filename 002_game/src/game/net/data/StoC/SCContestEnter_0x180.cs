/*
 * Describes contest state as a protobuf-net message: a required result code plus optional nested
 * contest, reports and field display messages, an opaque opponents byte field, and a set of
 * optional score, rank, time, field and weather numbers. Only result is always written, and every
 * other member is omitted when it equals its default. A reply carrying nothing but a result
 * therefore reads back with nulls and zeros everywhere else. Tags run from 1 to 18 with 5 and 13
 * unassigned, and any fields with those tags read from the wire are kept in the extension object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCContestEnter_0x180")]
  public partial class SCContestEnter_0x180 : global::ProtoBuf.IExtensible
  {
    public SCContestEnter_0x180() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Null when tag 2 is absent, so code reading contest data must check it first.
    /// </summary>
    private global::game.net.data.StoC.db_character_contest _contest = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"contest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.db_character_contest contest
    {
      get { return _contest; }
      set { _contest = value; }
    }
    /// <summary>
    /// Raw bytes stored as received, and null rather than empty when absent;
    /// SCContestRefreshOpponents_0x181 carries its opponents_data under the same tag 3.
    /// </summary>
    private byte[] _opponents_data = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"opponents_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] opponents_data
    {
      get { return _opponents_data; }
      set { _opponents_data = value; }
    }
    /// <summary>
    /// Uses the same ContestReports type that SCContestReports_0x183 carries on its own, nested
    /// here under tag 4.
    /// </summary>
    private global::game.net.data.StoC.ContestReports _reports = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.ContestReports reports
    {
      get { return _reports; }
      set { _reports = value; }
    }
    /// <summary>
    /// The tags jump from 4 to 6 here; tag numbers, not declaration order, decide the wire layout,
    /// so they must not be renumbered or reused. score and index are signed and ZigZag-encoded, so
    /// -1 travels as 1.
    /// </summary>
    private int _score = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _index = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// power and battle_rank are unsigned and sent as plain varints, while battle_score beside them
    /// is signed and ZigZag-encoded.
    /// </summary>
    private uint _power = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint power
    {
      get { return _power; }
      set { _power = value; }
    }
    private uint _battle_rank = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"battle_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_rank
    {
      get { return _battle_rank; }
      set { _battle_rank = value; }
    }
    private int _battle_score = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }
    /// <summary>
    /// start_time and next_daily_time are plain unsigned numbers that this class does not convert
    /// or compare.
    /// </summary>
    private uint _start_time = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _next_daily_time = default(uint);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"next_daily_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_daily_time
    {
      get { return _next_daily_time; }
      set { _next_daily_time = value; }
    }
    /// <summary>
    /// Tag 14 follows tag 12; this member is null when absent.
    /// </summary>
    private global::game.net.data.StoC.BattleFieldDisplayInfo _field_display = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"field_display", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.BattleFieldDisplayInfo field_display
    {
      get { return _field_display; }
      set { _field_display = value; }
    }
    /// <summary>
    /// idfield, idweather, idfield_next and idweather_next are independent optional values that
    /// default to zero, so a zero means either that the value was absent or that it was sent as
    /// zero.
    /// </summary>
    private uint _idfield = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"idfield", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idfield
    {
      get { return _idfield; }
      set { _idfield = value; }
    }
    private uint _idweather = default(uint);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"idweather", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idweather
    {
      get { return _idweather; }
      set { _idweather = value; }
    }
    private uint _idfield_next = default(uint);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"idfield_next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idfield_next
    {
      get { return _idfield_next; }
      set { _idfield_next = value; }
    }
    private uint _idweather_next = default(uint);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"idweather_next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idweather_next
    {
      get { return _idweather_next; }
      set { _idweather_next = value; }
    }
    /// <summary>
    /// Holds fields with unassigned tags, such as 5 or 13, so they survive a read-then-write round
    /// trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
