/*
 * Declares the arena messages that protobuf-net reads and writes: ArenaPlayer is one player row,
 * ArenaPlayers wraps a list of those rows, ArenaMe is a per-viewer summary, and Arena has no
 * fields of its own and only scopes the STATUS enum. Each class keeps its values in plain backing
 * fields behind get/set properties. The ProtoMember tag numbers and DataFormat decide the wire
 * layout, not the property names or their order. Every class also holds an extension slot, so
 * fields with tags not declared here survive a read followed by a write.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Arena")]
  public class Arena : global::ProtoBuf.IExtensible
  {
    public Arena() {}
    
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true, which allocates it
    /// on first use; with false the call returns whatever is stored, possibly null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// Values go on the wire as their numbers 1 to 4. No member is 0, so a STATUS variable left at
    /// default(STATUS) holds a value that none of these names match.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"STATUS")]
    public enum STATUS
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"CLOSE", Value=1)]
      CLOSE = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PLAYING", Value=2)]
      PLAYING = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"RESULT", Value=3)]
      RESULT = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"END", Value=4)]
      END = 4
    }
    
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaPlayer")]
  public class ArenaPlayer : global::ProtoBuf.IExtensible
  {
    public ArenaPlayer() {}
    
    private ulong _iduser;
    /// <summary>
    /// Required, so it is written even when zero. TwosComplement on a ulong is a plain varint:
    /// small ids take one byte and the full 64-bit range takes up to ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    private uint _rank;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _score;
    /// <summary>
    /// ZigZag maps signed to unsigned before the varint, so -1 encodes as 1, 1 as 2 and -2 as 3,
    /// each in one byte. As plain TwosComplement, any negative int would take ten bytes.
    /// ArenaMe.score is a uint with TwosComplement, so the two scores differ in both range and
    /// encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _index;
    /// <summary>
    /// Also ZigZag, so a negative index stays as short on the wire as a positive one of the same
    /// size.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private bool _killed;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool killed
    {
      get { return _killed; }
      set { _killed = value; }
    }
    private uint _id;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The only optional member of ArenaPlayer. A count of 0 equals its DefaultValue and is left
    /// off the wire, and a message without tag 10 reads back as 0, so an absent count and a zero
    /// count cannot be told apart.
    /// </summary>
    private uint _card_count = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"card_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_count
    {
      get { return _card_count; }
      set { _card_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaPlayers")]
  public class ArenaPlayers : global::ProtoBuf.IExtensible
  {
    public ArenaPlayers() {}
    
    /// <summary>
    /// Get-only and created with the object, so it is never null and an empty list writes nothing.
    /// protobuf-net fills it by adding items, one tag-1 entry per player, so deserializing into an
    /// instance that already holds players appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ArenaPlayer> _players = new global::System.Collections.Generic.List<ArenaPlayer>();
    [global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ArenaPlayer> players
    {
      get { return _players; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// All six members are required, so each is written even at zero. battle_rank and battle_score
  /// are separate tags 5 and 6 alongside rank and score, and every value here is unsigned except
  /// index.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaMe")]
  public class ArenaMe : global::ProtoBuf.IExtensible
  {
    public ArenaMe() {}
    
    private uint _rank;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private uint _score;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private uint _power;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint power
    {
      get { return _power; }
      set { _power = value; }
    }
    private uint _battle_rank;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"battle_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint battle_rank
    {
      get { return _battle_rank; }
      set { _battle_rank = value; }
    }
    private uint _battle_score;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }
    /// <summary>
    /// Holds fields with unknown tags read from the wire, so they are written back out on
    /// re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
