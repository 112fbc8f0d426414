/*
 * Carries a protobuf-net message with a required result code and optional values that
 * SCContestEnter_0x180 also has: the next daily time, a nested BattleFieldDisplayInfo, and the
 * current and next field and weather ids. The same member names use different tag numbers here, 2
 * to 7 instead of 12 and 14 to 18. As a result, one type's bytes decode into the wrong members of
 * the other, even though their members match. Only result is always written.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCContestRefresh_0x185")]
  public partial class SCContestRefresh_0x185 : global::ProtoBuf.IExtensible
  {
    public SCContestRefresh_0x185() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Tag 2 here but tag 12 in SCContestEnter_0x180; zero when not sent.
    /// </summary>
    private uint _next_daily_time = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"next_daily_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_daily_time
    {
      get { return _next_daily_time; }
      set { _next_daily_time = value; }
    }
    /// <summary>
    /// Null when tag 3 is absent, so callers must check for null before using it.
    /// </summary>
    private global::game.net.data.StoC.BattleFieldDisplayInfo _field_display = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"field_display", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.BattleFieldDisplayInfo field_display
    {
      get { return _field_display; }
      set { _field_display = value; }
    }
    /// <summary>
    /// idfield, idweather, idfield_next and idweather_next all default to zero and are skipped when
    /// zero, so a reader gets zero both for an absent id and for an id sent as zero.
    /// </summary>
    private uint _idfield = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idfield", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idfield
    {
      get { return _idfield; }
      set { _idfield = value; }
    }
    private uint _idweather = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idweather", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idweather
    {
      get { return _idweather; }
      set { _idweather = value; }
    }
    private uint _idfield_next = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idfield_next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idfield_next
    {
      get { return _idfield_next; }
      set { _idfield_next = value; }
    }
    private uint _idweather_next = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idweather_next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idweather_next
    {
      get { return _idweather_next; }
      set { _idweather_next = value; }
    }
    /// <summary>
    /// Keeps fields with tags this class does not declare, so that serializing the object again
    /// writes them back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
