/*
 * A protobuf-net contract that mixes required scalars, two repeated fields and one optional id.
 * Both lists are created with the object and exposed only through getters. Callers fill them in
 * place with Add before serializing, and the deserializer appends into these same list instances.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSStuffAdvanced_0x205")]
  public partial class CSStuffAdvanced_0x205 : global::ProtoBuf.IExtensible
  {
    public CSStuffAdvanced_0x205() {}
    
    private uint _idformula;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idformula", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idformula
    {
      get { return _idformula; }
      set { _idformula = value; }
    }
    private uint _money;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    /// <summary>
    /// This is a repeated uint field 3 with no Packed option, so each element is written as its own
    /// tagged varint. For example, ids 7 and 9 produce two field-3 entries, and an empty list
    /// writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _dog_food_id = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(3, Name=@"dog_food_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> dog_food_id
    {
      get { return _dog_food_id; }
    }
  
    /// <summary>
    /// These are repeated nested messages. Each Material becomes its own length-prefixed field-4
    /// entry, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.CtoS.Material> _materials = new global::System.Collections.Generic.List<global::game.net.data.CtoS.Material>();
    [global::ProtoBuf.ProtoMember(4, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.CtoS.Material> materials
    {
      get { return _materials; }
    }
  
    private uint _advanced_type;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"advanced_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint advanced_type
    {
      get { return _advanced_type; }
      set { _advanced_type = value; }
    }
    /// <summary>
    /// This bool is required, so false is written explicitly as varint 0 rather than omitted.
    /// </summary>
    private bool _isformula;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isformula", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isformula
    {
      get { return _isformula; }
      set { _isformula = value; }
    }
    /// <summary>
    /// This field is optional with a default of 0. An idcard of 0 is never written, so a reader
    /// cannot tell it apart from an absent field 7.
    /// </summary>
    private uint _idcard = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
