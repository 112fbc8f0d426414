/*
 * Combines two required unsigned values, an optional unsigned value that defaults to 0, and a
 * repeated list of nested Material messages for protobuf-net. Required tags are always written.
 * Tag 3 is sent only when not 0, and each list element becomes its own tag 4 entry.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCardRankUp_0x204")]
  public partial class CSCardRankUp_0x204 : global::ProtoBuf.IExtensible
  {
    public CSCardRankUp_0x204() {}
    
    private uint _card_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint card_id
    {
      get { return _card_id; }
      set { _card_id = value; }
    }
    private uint _money;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    /// <summary>
    /// A dog_food_id of 0 is not written, and a missing tag 3 reads back as 0, so 0 doubles as "not
    /// given".
    /// </summary>
    private uint _dog_food_id = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dog_food_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint dog_food_id
    {
      get { return _dog_food_id; }
      set { _dog_food_id = value; }
    }
    /// <summary>
    /// The list is created once and never replaced. Callers add Material entries to it, and
    /// deserialization appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.CtoS.Material> _materials = new global::System.Collections.Generic.List<global::game.net.data.CtoS.Material>();
    [global::ProtoBuf.ProtoMember(4, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.CtoS.Material> materials
    {
      get { return _materials; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
