/*
 * A protobuf-net contract pairing a required unsigned card id with a required bool, as fields 1
 * and 2.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSWeaponFinalSelect_0x214")]
  public partial class CSWeaponFinalSelect_0x214 : global::ProtoBuf.IExtensible
  {
    public CSWeaponFinalSelect_0x214() {}
    
    private uint _card_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint card_id
    {
      get { return _card_id; }
      set { _card_id = value; }
    }
    /// <summary>
    /// This field is required, so false is sent explicitly as 0. Readers of this message therefore
    /// always see field 2.
    /// </summary>
    private bool _is_save_original;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_save_original", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_save_original
    {
      get { return _is_save_original; }
      set { _is_save_original = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
