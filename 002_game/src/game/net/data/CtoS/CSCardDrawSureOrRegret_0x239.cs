/*
 * Holds four required unsigned values and a required bool for protobuf-net. Apart from regret, it
 * has the same fields and tags as CSCardDraw_0x200's first four, and regret takes tag 5. Every
 * field is always written, defaults included.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCardDrawSureOrRegret_0x239")]
  public partial class CSCardDrawSureOrRegret_0x239 : global::ProtoBuf.IExtensible
  {
    public CSCardDrawSureOrRegret_0x239() {}
    
    private uint _idpackage;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idpackage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idpackage
    {
      get { return _idpackage; }
      set { _idpackage = value; }
    }
    private uint _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _cost;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    private uint _draw_times;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"draw_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint draw_times
    {
      get { return _draw_times; }
      set { _draw_times = value; }
    }
    /// <summary>
    /// Being required, regret is written as a varint 0 or 1 even when false, unlike an optional
    /// bool with a false default, which would be skipped.
    /// </summary>
    private bool _regret;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"regret", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool regret
    {
      get { return _regret; }
      set { _regret = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
