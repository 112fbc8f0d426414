/*
 * A protobuf-net contract with a required card id and money, a repeated uint list and an optional
 * owner id. The optional field disappears from the output whenever it holds 0.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSWeaponIntensify_0x208")]
  public partial class CSWeaponIntensify_0x208 : global::ProtoBuf.IExtensible
  {
    public CSWeaponIntensify_0x208() {}
    
    private uint _idcard;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard
    {
      get { return _idcard; }
      set { _idcard = value; }
    }
    /// <summary>
    /// This list holds plain uint ids, unpacked, so each becomes its own tagged varint in field 2,
    /// in list order. The list is filled in place through the getter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _dog_food_id = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(2, Name=@"dog_food_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> dog_food_id
    {
      get { return _dog_food_id; }
    }
  
    private uint _money;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    /// <summary>
    /// DefaultValue(0) means 0 is never written. A reader sees 0 whether the sender set 0 or left
    /// the field unset.
    /// </summary>
    private uint _idcard_owner = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idcard_owner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_owner
    {
      get { return _idcard_owner; }
      set { _idcard_owner = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
