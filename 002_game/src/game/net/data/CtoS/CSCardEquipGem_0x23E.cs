/*
 * Holds three required unsigned values and a required bool for protobuf-net. All four tags are
 * written every time, so a false is_equip or a zero money still reaches the receiver. This lets
 * one contract carry both settings of is_equip.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCardEquipGem_0x23E")]
  public partial class CSCardEquipGem_0x23E : global::ProtoBuf.IExtensible
  {
    public CSCardEquipGem_0x23E() {}
    
    private uint _card_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint card_id
    {
      get { return _card_id; }
      set { _card_id = value; }
    }
    private uint _gem_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gem_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint gem_id
    {
      get { return _gem_id; }
      set { _gem_id = value; }
    }
    private uint _money;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    /// <summary>
    /// Required bools go out as a one-byte varint, 0 or 1, so false is encoded explicitly rather
    /// than inferred from absence.
    /// </summary>
    private bool _is_equip;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"is_equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_equip
    {
      get { return _is_equip; }
      set { _is_equip = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
