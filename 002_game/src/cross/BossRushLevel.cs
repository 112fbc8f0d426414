/*
 * Describes one player's result at one boss-rush level: the level, a ulong user id, an optional
 * display name, player level, battle time and power. BossRushLevels collects these into a list for
 * a single message.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossRushLevel")]
  public partial class BossRushLevel : global::ProtoBuf.IExtensible
  {
    public BossRushLevel() {}
    
    private uint _level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// iduser is a ulong so 64-bit user ids fit. As a varint, a large id can take up to ten bytes
    /// on the wire.
    /// </summary>
    private ulong _iduser;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    /// <summary>
    /// Starts as an empty string, so a message without field 3 reads back as "" rather than null.
    /// It is the only optional field in this class.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _player_level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"player_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint player_level
    {
      get { return _player_level; }
      set { _player_level = value; }
    }
    /// <summary>
    /// battle_time is an unsigned value with no unit fixed by this code. Subtracting two of them as
    /// uint wraps past zero instead of going negative.
    /// </summary>
    private uint _battle_time;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint battle_time
    {
      get { return _battle_time; }
      set { _battle_time = value; }
    }
    private uint _power;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint power
    {
      get { return _power; }
      set { _power = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
