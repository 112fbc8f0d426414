/*
 * Holds one level record of a cross boss rush as eight fields that protobuf-net maps to the
 * message db_cross_boss_rush_level. A player_ prefix marks the player fields, where
 * db_cross_boss_rush_character uses bare names, yet the tags differ between the two, so values
 * must be copied field by field. Zero and empty values are skipped when writing and restored from
 * the initializers when reading.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_cross_boss_rush_level")]
  public partial class db_cross_boss_rush_level : global::ProtoBuf.IExtensible
  {
    public db_cross_boss_rush_level() {}
    
    private uint _idboss_rush = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idboss_rush", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idboss_rush
    {
      get { return _idboss_rush; }
      set { _idboss_rush = value; }
    }
    private uint _match = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private ulong _player_id = default(ulong);
    /// <summary>
    /// The only 64-bit field in this message. A player_id of 0 is never written, so a level record
    /// with no player shows up as 0 on the receiving side.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private string _player_name = "";
    /// <summary>
    /// An empty player_name matches the default and is left out; a receiver always gets a string,
    /// "" when the field is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string player_name
    {
      get { return _player_name; }
      set { _player_name = value; }
    }
    private uint _player_level = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"player_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint player_level
    {
      get { return _player_level; }
      set { _player_level = value; }
    }
    private uint _player_power = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"player_power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint player_power
    {
      get { return _player_power; }
      set { _player_power = value; }
    }
    private uint _battle_time = default(uint);
    /// <summary>
    /// battle_time is a uint varint under tag 8, the same tag it uses in
    /// db_cross_boss_rush_character. Values of 128 or more take two or more bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_time
    {
      get { return _battle_time; }
      set { _battle_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
