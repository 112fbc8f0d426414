/*
 * Describes one boss-rush player row: user id, optional name, level, power, rank, index and battle
 * time. BossRushPlayers gathers these into a list. Unlike the uint fields, index is a signed int
 * encoded with ZigZag.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossRushPlayer")]
  public partial class BossRushPlayer : global::ProtoBuf.IExtensible
  {
    public BossRushPlayer() {}
    
    private ulong _iduser;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    /// <summary>
    /// Empty by default, so a missing field 2 reads back as "" rather than null.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _power;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint power
    {
      get { return _power; }
      set { _power = value; }
    }
    /// <summary>
    /// rank and index are separate required fields. This code sets no relation between them, so one
    /// cannot be derived from the other.
    /// </summary>
    private uint _rank;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// ZigZag maps signed values to unsigned ones before the varint: -1 becomes 1, 1 becomes 2 and
    /// -2 becomes 3. A negative index such as -1 therefore costs one byte instead of ten with plain
    /// two's complement.
    /// </summary>
    private int _index;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _battle_time;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
