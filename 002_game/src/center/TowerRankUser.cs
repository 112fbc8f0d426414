/*
 * Holds one tower ranking entry as a protobuf-net message: the rank position, user id, name,
 * level, points, floor reached and a time value. Every member except name is required and always
 * written, and name is optional with an empty-string default. All numbers are unsigned varints, so
 * a value up to 127 takes a single byte, and larger values take one more byte for each further
 * seven bits.
 */
namespace center
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TowerRankUser")]
  public partial class TowerRankUser : global::ProtoBuf.IExtensible
  {
    public TowerRankUser() {}
    
    private uint _rank;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// A ulong id, so values beyond the uint range need more than five varint bytes, up to ten.
    /// </summary>
    private ulong _iduser;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"iduser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong iduser
    {
      get { return _iduser; }
      set { _iduser = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _point;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint point
    {
      get { return _point; }
      set { _point = value; }
    }
    private uint _floor;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint floor
    {
      get { return _floor; }
      set { _floor = value; }
    }
    /// <summary>
    /// Stored as an unsigned 32-bit number; this class does not set its unit or meaning, which come
    /// from the code that fills it.
    /// </summary>
    private uint _time;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
