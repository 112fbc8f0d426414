/*
 * Describes a server-to-client protobuf reply about one card: a required result and id, then six
 * optional numeric attributes that all default to zero. Every field is a uint encoded as a varint
 * under the TwosComplement format, so small numbers take few bytes on the wire. Optional fields
 * equal to zero are skipped when serializing, so the receiver reads zero both for an absent value
 * and for an explicit zero.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCDebugCardSet_0x91")]
  public partial class SCDebugCardSet_0x91 : global::ProtoBuf.IExtensible
  {
    public SCDebugCardSet_0x91() {}
    
    /// <summary>
    /// Field 1 is required and always written.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Also required, so an id of 0 is still sent.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Optional fields 3 through 8 share one rule: the initial value and DefaultValue are both
    /// zero, so a newly constructed instance serializes to just fields 1 and 2.
    /// </summary>
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _advanced = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"advanced", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint advanced
    {
      get { return _advanced; }
      set { _advanced = value; }
    }
    private uint _rank = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private uint _star = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint star
    {
      get { return _star; }
      set { _star = value; }
    }
    /// <summary>
    /// Field 7 is identified on the wire by its tag number, not by where it sits in the class, so
    /// reordering declarations does not change the encoding.
    /// </summary>
    private uint _cost = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    private uint _specs = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"specs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint specs
    {
      get { return _specs; }
      set { _specs = value; }
    }
    /// <summary>
    /// Holds fields with tag numbers this class does not declare, so they survive a decode and
    /// re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
