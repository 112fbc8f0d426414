/*
 * Holds one arena character record: 19 optional fields that protobuf-net skips when they equal
 * their declared defaults (0, false, empty string or null). A freshly built record encodes to
 * nothing, and after a decode any missing field shows its default. This means a stored 0 or false
 * cannot be told apart from a field that was never sent.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_arena_character")]
  public partial class db_arena_character : global::ProtoBuf.IExtensible
  {
    public db_arena_character() {}
    
    /// <summary>
    /// A 64-bit varint, so large ids can take up to ten bytes. The value 0 is not written.
    /// </summary>
    private ulong _iduser = default(ulong);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    private uint _idarena = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idarena", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idarena
    {
      get { return _idarena; }
      set { _idarena = value; }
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
    /// <summary>
    /// DefaultValue("") means an empty name is left out, and decoding then keeps the starting ""
    /// rather than null.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// level and score are signed and use ZigZag, so a score of -3 encodes as 5 in one byte instead
    /// of ten.
    /// </summary>
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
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
    private int _score = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private uint _last_chest_time = default(uint);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"last_chest_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_chest_time
    {
      get { return _last_chest_time; }
      set { _last_chest_time = value; }
    }
    /// <summary>
    /// Plain unsigned varint, skipped when it is 0 like the other counters.
    /// </summary>
    private uint _defence_count = default(uint);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"defence_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint defence_count
    {
      get { return _defence_count; }
      set { _defence_count = value; }
    }
    /// <summary>
    /// false is the default and is not written. Only true goes out, as key byte 88
    /// ((11&lt;&lt;3)|0) followed by 1.
    /// </summary>
    private bool _issign = false;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"issign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool issign
    {
      get { return _issign; }
      set { _issign = value; }
    }
    /// <summary>
    /// Opaque bytes carried without interpretation. The field is null and not written when unset; a
    /// non-null array is written even if it is empty.
    /// </summary>
    private byte[] _legion = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"legion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] legion
    {
      get { return _legion; }
      set { _legion = value; }
    }
    private uint _last_legion_time = default(uint);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"last_legion_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_legion_time
    {
      get { return _last_legion_time; }
      set { _last_legion_time = value; }
    }
    /// <summary>
    /// battle_id and battle_rank use tags 14 and 15, which are the last tags whose key fits in one
    /// byte: (15&lt;&lt;3)|0 = 120.
    /// </summary>
    private uint _battle_id = default(uint);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"battle_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_id
    {
      get { return _battle_id; }
      set { _battle_id = value; }
    }
    private uint _battle_rank = default(uint);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"battle_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_rank
    {
      get { return _battle_rank; }
      set { _battle_rank = value; }
    }
    /// <summary>
    /// From tag 16 on, the key needs two bytes because (16&lt;&lt;3)|0 = 128 exceeds 127. This is
    /// why battle_score costs at least three bytes when it is non-zero. It uses ZigZag, so negative
    /// values stay short.
    /// </summary>
    private int _battle_score = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"battle_score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battle_score
    {
      get { return _battle_score; }
      set { _battle_score = value; }
    }
    private uint _battle_time = default(uint);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_time
    {
      get { return _battle_time; }
      set { _battle_time = value; }
    }
    /// <summary>
    /// Skipped when false, like issign. When true it is written as a two-byte key (tag 18) followed
    /// by 1.
    /// </summary>
    private bool _isdummy = false;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"isdummy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isdummy
    {
      get { return _isdummy; }
      set { _isdummy = value; }
    }
    /// <summary>
    /// Tag 19 also needs a two-byte key. A card_count of 0 is not written.
    /// </summary>
    private uint _card_count = default(uint);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"card_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_count
    {
      get { return _card_count; }
      set { _card_count = value; }
    }
    /// <summary>
    /// Stores tags this type does not declare, so newer fields pass through a decode and re-encode
    /// unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
