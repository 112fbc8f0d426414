/*
 * Protobuf-net message with two required bool flags and two optional uints that are skipped while
 * they hold 0.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSPlayerRefreshMysteryShop_0x218")]
  public partial class CSPlayerRefreshMysteryShop_0x218 : global::ProtoBuf.IExtensible
  {
    public CSPlayerRefreshMysteryShop_0x218() {}
    
    /// <summary>
    /// Tags 1 and 2 are required bools, so both flags are sent every time, false included.
    /// </summary>
    private bool _is_refresh_item;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_refresh_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_refresh_item
    {
      get { return _is_refresh_item; }
      set { _is_refresh_item = value; }
    }
    private bool _is_manual;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_manual", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_manual
    {
      get { return _is_manual; }
      set { _is_manual = value; }
    }
    /// <summary>
    /// Optional with DefaultValue(0): protobuf-net omits it while 0, so a zero amount and an unset
    /// amount look the same to the receiver.
    /// </summary>
    private uint _money = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    /// <summary>
    /// Same rule as the amount: omitted while 0, written as a varint otherwise, up to five bytes
    /// for large 32-bit values.
    /// </summary>
    private uint _time_now = default(uint);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time_now", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint time_now
    {
      get { return _time_now; }
      set { _time_now = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
