/*
 * Holds one strategy team record, an id plus morale and is_use, as a protobuf-net message with
 * three optional uint fields under tags 1 to 3. A value equal to zero is omitted when written and
 * comes back as zero when read.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_strategy_team")]
  public partial class db_character_strategy_team : global::ProtoBuf.IExtensible
  {
    public db_character_strategy_team() {}
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _morale = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"morale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint morale
    {
      get { return _morale; }
      set { _morale = value; }
    }
    /// <summary>
    /// is_use is a uint, not a bool, so any non-zero value is kept exactly as sent instead of being
    /// folded to true.
    /// </summary>
    private uint _is_use = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_use", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_use
    {
      get { return _is_use; }
      set { _is_use = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
