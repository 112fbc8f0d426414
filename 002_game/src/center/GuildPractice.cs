/*
 * Holds one guild practice record as a protobuf-net message that is serialized by numbered tags,
 * not by member names. Tags 1 to 3 are marked required, so id, idtemplate and seat are always
 * written, even when zero. start_time, end_time and finished carry a DefaultValue and are left off
 * the wire when they equal it. Any unknown tags met while reading are kept in the extension
 * object, so a record that is read and written again keeps them.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildPractice")]
  public partial class GuildPractice : global::ProtoBuf.IExtensible
  {
    public GuildPractice() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _idtemplate;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idtemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idtemplate
    {
      get { return _idtemplate; }
      set { _idtemplate = value; }
    }
    private uint _seat;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint seat
    {
      get { return _seat; }
      set { _seat = value; }
    }
    /// <summary>
    /// Optional with a default of 0: a record whose start_time is 0 writes no tag 4, and reading
    /// data that has no tag 4 leaves the field at 0.
    /// </summary>
    private uint _start_time = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _end_time = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }
    /// <summary>
    /// Left out when false, so only a true value produces a tag 6 entry on the wire.
    /// </summary>
    private bool _finished = false;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"finished", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool finished
    {
      get { return _finished; }
      set { _finished = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
