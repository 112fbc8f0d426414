/*
 * One message posted in a guild, as a protobuf-net message. id, iduser and time are required, and
 * name and msg are strings. class_type and idcard_show are optional fields whose names and types
 * match those in GuildMember.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMessage")]
  public partial class GuildMessage : global::ProtoBuf.IExtensible
  {
    public GuildMessage() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private ulong _iduser;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Starts as an empty string and stays non-null unless a caller assigns null.
    /// </summary>
    private string _msg = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string msg
    {
      get { return _msg; }
      set { _msg = value; }
    }
    /// <summary>
    /// time is a required uint, so it is sent even when it is 0; nothing here enforces any ordering
    /// of messages by time.
    /// </summary>
    private uint _time;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// This field is optional with a default of 0, and 0 is not written. As in GuildMember, it is a
    /// uint rather than the GuildMember.CLASS_TYPE enum, whose members run from 1 to 3. A reader
    /// has to cast the value and treat 0 as no role given.
    /// </summary>
    private uint _class_type = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"class_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint class_type
    {
      get { return _class_type; }
      set { _class_type = value; }
    }
    private uint _idcard_show = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idcard_show", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_show
    {
      get { return _idcard_show; }
      set { _idcard_show = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
