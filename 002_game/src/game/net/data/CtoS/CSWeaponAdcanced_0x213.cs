/*
 * A protobuf-net contract with required card ids, money and a bool, plus a repeated list of nested
 * Material messages. Every scalar here is required, so all four are written even when zero or
 * false.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSWeaponAdcanced_0x213")]
  public partial class CSWeaponAdcanced_0x213 : global::ProtoBuf.IExtensible
  {
    public CSWeaponAdcanced_0x213() {}
    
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
    /// Despite the name, this dog_food_id holds Material messages, not plain uints as in
    /// CSWeaponIntensify_0x208 and CSStuffAdvanced_0x205. Each entry is a length-prefixed message
    /// in field 3, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.CtoS.Material> _dog_food_id = new global::System.Collections.Generic.List<global::game.net.data.CtoS.Material>();
    [global::ProtoBuf.ProtoMember(3, Name=@"dog_food_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.CtoS.Material> dog_food_id
    {
      get { return _dog_food_id; }
    }
  
    private uint _advanced_card_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"advanced_card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint advanced_card_id
    {
      get { return _advanced_card_id; }
      set { _advanced_card_id = value; }
    }
    /// <summary>
    /// This required bool in field 5 is always written as varint 0 or 1.
    /// </summary>
    private bool _isbaptize;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"isbaptize", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isbaptize
    {
      get { return _isbaptize; }
      set { _isbaptize = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
