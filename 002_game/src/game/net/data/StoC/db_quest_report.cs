namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_quest_report")]
  public partial class db_quest_report : global::ProtoBuf.IExtensible
  {
    public db_quest_report() {}
    
    private uint _idquest_sub = default(uint);
    /// <summary>
    /// idquest_sub is the only numeric member; 0 is its default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idquest_sub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idquest_sub
    {
      get { return _idquest_sub; }
      set { _idquest_sub = value; }
    }
    private string _report_min_time = "";
    /// <summary>
    /// report_min_time and report_min_power are strings, not numbers, so comparing them or doing
    /// arithmetic on them requires parsing them first.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"report_min_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string report_min_time
    {
      get { return _report_min_time; }
      set { _report_min_time = value; }
    }
    private string _report_min_power = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"report_min_power", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string report_min_power
    {
      get { return _report_min_power; }
      set { _report_min_power = value; }
    }
    private string _report_min_time_star3 = "";
    /// <summary>
    /// The _star3 members are separate fields, numbers 4 and 5, stored alongside the plain min
    /// fields rather than in place of them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"report_min_time_star3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string report_min_time_star3
    {
      get { return _report_min_time_star3; }
      set { _report_min_time_star3 = value; }
    }
    private string _report_min_power_star3 = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"report_min_power_star3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string report_min_power_star3
    {
      get { return _report_min_power_star3; }
      set { _report_min_power_star3 = value; }
    }
    private string _report_last1 = "";
    /// <summary>
    /// report_last1 to report_last3 are three fixed fields rather than a repeated field, so holding
    /// more entries would take new field numbers; each one defaults to an empty string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"report_last1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string report_last1
    {
      get { return _report_last1; }
      set { _report_last1 = value; }
    }
    private string _report_last2 = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"report_last2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string report_last2
    {
      get { return _report_last2; }
      set { _report_last2 = value; }
    }
    private string _report_last3 = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"report_last3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string report_last3
    {
      get { return _report_last3; }
      set { _report_last3 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
