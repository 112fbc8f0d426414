/*
 * Carries three unsigned values on tags 1 to 3 as a protobuf-net message, which the serializer
 * fills and writes purely by tag. Any field equal to zero is omitted on output.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_strategy_book")]
  public partial class db_character_strategy_book : global::ProtoBuf.IExtensible
  {
    public db_character_strategy_book() {}
    
    private uint _idbook = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idbook", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idbook
    {
      get { return _idbook; }
      set { _idbook = value; }
    }
    private uint _idtier = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idtier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idtier
    {
      get { return _idtier; }
      set { _idtier = value; }
    }
    private uint _rank = default(uint);
    /// <summary>
    /// This rank is unsigned and encoded as a two's-complement varint, unlike the signed ZigZag
    /// fields in other messages. It holds 0 to 4294967295, and any later switch to a signed type
    /// must be matched by the sender at the same time.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
