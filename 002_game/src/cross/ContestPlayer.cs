/*
 * Describes one player entry of ContestPlayers, the type used for ContestCommand.opponents. It
 * holds identity (user id, name, level, power), contest state (score, killed, attacked) and card
 * display data (id, card template, active fashion, card count). Every field except name and
 * card_count is required and always written.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContestPlayer")]
  public partial class ContestPlayer : global::ProtoBuf.IExtensible
  {
    public ContestPlayer() {}
    
    private ulong _iduser;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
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
    private uint _score;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// killed and attacked are independent required flags. The code allows all four combinations,
    /// so killed does not imply attacked.
    /// </summary>
    private bool _killed;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool killed
    {
      get { return _killed; }
      set { _killed = value; }
    }
    private bool _attacked;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"attacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool attacked
    {
      get { return _attacked; }
      set { _attacked = value; }
    }
    /// <summary>
    /// id (field 8) is a uint separate from iduser (field 1, a ulong). The two are not
    /// interchangeable, and a uint cannot hold a full 64-bit user id.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _idcard_template;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard_template
    {
      get { return _idcard_template; }
      set { _idcard_template = value; }
    }
    /// <summary>
    /// card_fashion_active is a required uint, not a bool, so it is written as a varint even when
    /// 0.
    /// </summary>
    private uint _card_fashion_active;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"card_fashion_active", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint card_fashion_active
    {
      get { return _card_fashion_active; }
      set { _card_fashion_active = value; }
    }
    /// <summary>
    /// card_count is the only optional number. With DefaultValue 0 it is left off the wire when 0,
    /// and an absent field reads back as 0, so 0 and missing look the same.
    /// </summary>
    private uint _card_count = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"card_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  
}
