/*
 * Server-to-client reply describing an event: two required numbers, result and time, then nine
 * optional fields holding times, point totals, texts, an activity id and a version. Every optional
 * field carries a DefaultValue equal to its initial value. protobuf-net therefore leaves such a
 * field off the wire when it holds 0 or the empty string. A reader sees 0 or "" both for an absent
 * field and for one sent at its default. Unknown fields survive in the extension object.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCPTEvent_0x22")]
  public partial class SCPTEvent_0x22 : global::ProtoBuf.IExtensible
  {
    public SCPTEvent_0x22() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Required, so time is written even when 0, unlike start_time and end_time below, which vanish
    /// from the wire at 0.
    /// </summary>
    private uint _time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// The initial value matches the DefaultValue attribute, and keeping the two equal matters:
    /// protobuf-net skips writing any value equal to the attribute, so 0 here means both "not sent"
    /// and "sent as 0".
    /// </summary>
    private uint _start_time = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _end_time = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }
    /// <summary>
    /// my_pt and other_pt are independent uints with no relation between them on the wire, and
    /// either one reads 0 when omitted.
    /// </summary>
    private uint _my_pt = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"my_pt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint my_pt
    {
      get { return _my_pt; }
      set { _my_pt = value; }
    }
    private uint _other_pt = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"other_pt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint other_pt
    {
      get { return _other_pt; }
      set { _other_pt = value; }
    }
    /// <summary>
    /// Starts as "" rather than null, so a reply without field 7 still yields a usable empty
    /// string; name, help and url share this rule.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _help = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"help", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string help
    {
      get { return _help; }
      set { _help = value; }
    }
    private string _url = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string url
    {
      get { return _url; }
      set { _url = value; }
    }
    private uint _idactivity = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"idactivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idactivity
    {
      get { return _idactivity; }
      set { _idactivity = value; }
    }
    private uint _version = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint version
    {
      get { return _version; }
      set { _version = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
