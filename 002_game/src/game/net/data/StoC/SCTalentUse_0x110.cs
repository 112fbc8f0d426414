/*
 * Server-to-client reply with a required result, id and count, an optional Treasure bonus and an
 * optional idtalent_item number.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCTalentUse_0x110")]
  public partial class SCTalentUse_0x110 : global::ProtoBuf.IExtensible
  {
    public SCTalentUse_0x110() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The only signed field in this set, encoded with ZigZag so negative values stay short. Before
    /// varint encoding, 0 becomes 0, -1 becomes 1, 1 becomes 2 and -2 becomes 3, so -1 takes one
    /// byte instead of ten. Being required, it is written even when 0.
    /// </summary>
    private int _count;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    /// <summary>
    /// Null unless field 4 arrives, so check it before use; a null bonus is not written.
    /// </summary>
    private global::game.net.data.StoC.Treasure _bonus = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Treasure bonus
    {
      get { return _bonus; }
      set { _bonus = value; }
    }
    /// <summary>
    /// Omitted when 0, and read back as 0 when absent.
    /// </summary>
    private uint _idtalent_item = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idtalent_item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtalent_item
    {
      get { return _idtalent_item; }
      set { _idtalent_item = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
