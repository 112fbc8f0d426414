/*
 * Protobuf-net message pairing a repeated list of card ids with a required coin count; the count
 * is always written, even when the list is empty.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSGetRecycleCoin_0x238")]
  public partial class CSGetRecycleCoin_0x238 : global::ProtoBuf.IExtensible
  {
    public CSGetRecycleCoin_0x238() {}
    
    /// <summary>
    /// Getter only, so callers add ids to this instance; three ids produce three tag-1 entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _idcard = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> idcard
    {
      get { return _idcard; }
    }
  
    /// <summary>
    /// Required, so a count of 0 is still sent: two bytes, the tag and a one-byte varint.
    /// </summary>
    private uint _recycle_coin_count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"recycle_coin_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint recycle_coin_count
    {
      get { return _recycle_coin_count; }
      set { _recycle_coin_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
