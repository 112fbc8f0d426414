/*
 * Holds one duel's state as six uint fields that protobuf-net maps to the message db_duel, all
 * varints under tags 1 to 6. A field equal to 0 is left out when writing, and the parameterless
 * constructor makes sure an omitted field reads back as 0. idduel and match are the first two
 * tags, as in db_duel_card and db_duel_channel.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_duel")]
  public partial class db_duel : global::ProtoBuf.IExtensible
  {
    public db_duel() {}
    
    private uint _idduel = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idduel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idduel
    {
      get { return _idduel; }
      set { _idduel = value; }
    }
    private uint _match = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    private uint _start_time = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _next_daily_time = default(uint);
    /// <summary>
    /// next_daily_time is stored as a 32-bit unsigned value with no conversion here, so whatever
    /// units the peer uses pass through unchanged. A value of 0 is indistinguishable from an absent
    /// one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"next_daily_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_daily_time
    {
      get { return _next_daily_time; }
      set { _next_daily_time = value; }
    }
    private uint _status = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint status
    {
      get { return _status; }
      set { _status = value; }
    }
    private uint _card_count = default(uint);
    /// <summary>
    /// card_count is a uint at tag 6; db_duel_character has its own card_count at tag 19, and the
    /// two are separate fields with separate values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"card_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_count
    {
      get { return _card_count; }
      set { _card_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
