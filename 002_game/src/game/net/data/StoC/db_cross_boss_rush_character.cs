/*
 * Holds one character's entry in a cross boss rush as nine fields that protobuf-net maps to the
 * message db_cross_boss_rush_character. iduser is a 64-bit unsigned number, name is a string and
 * the rest are uint varints. Only non-default values are written, and reading leaves any omitted
 * field at its initializer value. idboss_rush and match sit at tags 2 and 3 here but at 1 and 2 in
 * db_cross_boss_rush, so code that copies between the two has to go by property name, not by
 * position.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_cross_boss_rush_character")]
  public partial class db_cross_boss_rush_character : global::ProtoBuf.IExtensible
  {
    public db_cross_boss_rush_character() {}
    
    private ulong _iduser = default(ulong);
    /// <summary>
    /// This ulong is written as a varint of up to ten bytes; an iduser of 0 equals the default and
    /// is left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    private uint _idboss_rush = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idboss_rush", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idboss_rush
    {
      get { return _idboss_rush; }
      set { _idboss_rush = value; }
    }
    private uint _match = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match
    {
      get { return _match; }
      set { _match = value; }
    }
    private uint _idserver = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idserver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idserver
    {
      get { return _idserver; }
      set { _idserver = value; }
    }
    private string _name = "";
    /// <summary>
    /// Defaults to "" in both the initializer and the attribute, so a character with no name takes
    /// no bytes and reads back as an empty string, never null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _power = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint power
    {
      get { return _power; }
      set { _power = value; }
    }
    private uint _battle_time = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_time
    {
      get { return _battle_time; }
      set { _battle_time = value; }
    }
    private uint _boss_rush_level = default(uint);
    /// <summary>
    /// level and boss_rush_level are separate fields under tags 6 and 9, and each keeps its own
    /// value. Both are unsigned, so they cannot carry negative numbers through this contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"boss_rush_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint boss_rush_level
    {
      get { return _boss_rush_level; }
      set { _boss_rush_level = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
