namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_global_event")]
  public partial class db_global_event : global::ProtoBuf.IExtensible
  {
    public db_global_event() {}
    
    private uint _idglobal_event = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idglobal_event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idglobal_event
    {
      get { return _idglobal_event; }
      set { _idglobal_event = value; }
    }
    private string _event_type = "";
    /// <summary>
    /// event_type and event_param default to empty strings, not null, and are omitted from the
    /// output when empty, so a reader cannot tell an empty value from a missing one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"event_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string event_type
    {
      get { return _event_type; }
      set { _event_type = value; }
    }
    private string _event_param = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"event_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string event_param
    {
      get { return _event_param; }
      set { _event_param = value; }
    }
    private uint _last_refresh_time = default(uint);
    /// <summary>
    /// The two refresh times are independent fields; nothing here keeps next_refresh_time later
    /// than last_refresh_time.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"last_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_refresh_time
    {
      get { return _last_refresh_time; }
      set { _last_refresh_time = value; }
    }
    private uint _next_refresh_time = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"next_refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint next_refresh_time
    {
      get { return _next_refresh_time; }
      set { _next_refresh_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
