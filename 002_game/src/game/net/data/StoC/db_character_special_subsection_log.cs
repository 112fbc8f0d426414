/*
 * Holds three identifiers as a protobuf-net message on tags 1 to 3, two of them unsigned and one
 * signed. The serializer reads and writes them by tag and skips any that equal zero.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"db_character_special_subsection_log")]
  public partial class db_character_special_subsection_log : global::ProtoBuf.IExtensible
  {
    public db_character_special_subsection_log() {}
    
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _card_package_id = default(int);
    /// <summary>
    /// Unlike the fields around it, this identifier is a signed int with ZigZag encoding, so
    /// negative values are accepted and sent compactly, with -2 becoming 3. Code that compares it
    /// with the unsigned fields must convert between the types.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card_package_id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int card_package_id
    {
      get { return _card_package_id; }
      set { _card_package_id = value; }
    }
    private uint _special_subsection_id = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"special_subsection_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint special_subsection_id
    {
      get { return _special_subsection_id; }
      set { _special_subsection_id = value; }
    }
    /// <summary>
    /// Holds unrecognised fields so that they are written back unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
