/*
 * Holds four optional protobuf-net fields for one entry: two identifiers, a signed score and a
 * flag. Tags 1 to 4 fix the wire layout, and a field equal to its default of zero or false is left
 * out when the message is written.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_arena_opponent")]
  public partial class db_arena_opponent : global::ProtoBuf.IExtensible
  {
    public db_arena_opponent() {}
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private ulong _idopponent = default(ulong);
    /// <summary>
    /// The 64-bit identifier is a plain varint, so values of 2^63 and above take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong idopponent
    {
      get { return _idopponent; }
      set { _idopponent = value; }
    }
    private int _score = default(int);
    /// <summary>
    /// ZigZag encoding keeps small negative scores short: -3 maps to 5 and fits in one byte, while
    /// plain two's complement would spend ten bytes on any negative int.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private bool _killed = false;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"killed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool killed
    {
      get { return _killed; }
      set { _killed = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
