/*
 * Carries a result code, a card id, a rank-up level and a money amount as a protobuf-net message,
 * along with an optional replacement card id and an optional nested Materials message. The
 * serializer maps properties by tag number, not by name, so the tags define the wire layout. The
 * four required members are always written. The two optional members are left off the wire while
 * they hold their defaults.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCardRankUp_0x204")]
  public partial class SCCardRankUp_0x204 : global::ProtoBuf.IExtensible
  {
    public SCCardRankUp_0x204() {}
    
    private uint _result;
    /// <summary>
    /// Required with TwosComplement format, so it is written as a plain varint on every
    /// serialization, even when the value is zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _idcard;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    private uint _rankuplevel;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rankuplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rankuplevel
    {
      get { return _rankuplevel; }
      set { _rankuplevel = value; }
    }
    private uint _sub_money;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sub_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint sub_money
    {
      get { return _sub_money; }
      set { _sub_money = value; }
    }
    private uint _replace_card_id = default(uint);
    /// <summary>
    /// Optional with a DefaultValue of zero, so a zero id is not written and a reader cannot tell
    /// an absent field from an explicit zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"replace_card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint replace_card_id
    {
      get { return _replace_card_id; }
      set { _replace_card_id = value; }
    }
    private global::game.net.data.StoC.Materials _materials = null;
    /// <summary>
    /// Stays null unless tag 6 is received, so callers must check for null before reading it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Materials materials
    {
      get { return _materials; }
      set { _materials = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Lets protobuf-net keep fields whose tags this class does not declare; the store is created
    /// only when createIfMissing is true, and those fields are written back if the object is
    /// serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
