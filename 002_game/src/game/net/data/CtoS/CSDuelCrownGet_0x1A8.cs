/*
 * Protocol buffer message with three required members: idcrown as an unsigned 32-bit varint at tag
 * 1, the flag isbuy at tag 2, and consume_coin as an unsigned 32-bit varint at tag 3. All three
 * are written on every send, so false and zero travel explicitly.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSDuelCrownGet_0x1A8")]
  public partial class CSDuelCrownGet_0x1A8 : global::ProtoBuf.IExtensible
  {
    public CSDuelCrownGet_0x1A8() {}
    
    private uint _idcrown;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcrown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcrown
    {
      get { return _idcrown; }
      set { _idcrown = value; }
    }
    private bool _isbuy;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isbuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isbuy
    {
      get { return _isbuy; }
      set { _isbuy = value; }
    }
    /// <summary>
    /// Nothing here ties consume_coin to isbuy; the two are set and encoded independently.
    /// </summary>
    private uint _consume_coin;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"consume_coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint consume_coin
    {
      get { return _consume_coin; }
      set { _consume_coin = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
