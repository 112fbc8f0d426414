/*
 * A protobuf-net contract with three required unsigned ids around a repeated list of Material
 * entries. The list is field 2, so on the wire its entries come between weapon_id and activity_id.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSWeaponActivityExchange_0x22E")]
  public partial class CSWeaponActivityExchange_0x22E : global::ProtoBuf.IExtensible
  {
    public CSWeaponActivityExchange_0x22E() {}
    
    private uint _weapon_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"weapon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint weapon_id
    {
      get { return _weapon_id; }
      set { _weapon_id = value; }
    }
    /// <summary>
    /// This list has only a getter: callers add Material objects to it in place. Each entry is its
    /// own length-prefixed field-2 message, and an empty list writes no field 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.CtoS.Material> _materials = new global::System.Collections.Generic.List<global::game.net.data.CtoS.Material>();
    [global::ProtoBuf.ProtoMember(2, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.CtoS.Material> materials
    {
      get { return _materials; }
    }
  
    private uint _activity_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }
    /// <summary>
    /// This field is required like activity_id, so both ids are always present in the output, even
    /// when zero.
    /// </summary>
    private uint _activity_page_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"activity_page_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint activity_page_id
    {
      get { return _activity_page_id; }
      set { _activity_page_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
