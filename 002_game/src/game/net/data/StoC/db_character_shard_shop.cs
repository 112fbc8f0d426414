/*
 * Carries three unsigned identifiers and one signed count as a protobuf-net message on tags 1 to
 * 4. Only the serializer reads and writes it: a field left at zero is omitted on output, and a
 * field missing on input comes back as zero.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_shard_shop")]
  public partial class db_character_shard_shop : global::ProtoBuf.IExtensible
  {
    public db_character_shard_shop() {}
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _shop_id = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shop_id
    {
      get { return _shop_id; }
      set { _shop_id = value; }
    }
    private uint _delivery_id = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"delivery_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint delivery_id
    {
      get { return _delivery_id; }
      set { _delivery_id = value; }
    }
    private int _got_count = default(int);
    /// <summary>
    /// The count is a ZigZag-encoded int, so it may be negative on the wire: a count of 3 is sent
    /// as 6 in one byte, and -1 as 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"got_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int got_count
    {
      get { return _got_count; }
      set { _got_count = value; }
    }
    /// <summary>
    /// Unknown tags found in the incoming bytes are kept here and written out again when the object
    /// is serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
