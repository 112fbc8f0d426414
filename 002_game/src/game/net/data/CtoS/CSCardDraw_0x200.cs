/*
 * Has four required unsigned fields and two optional ones for protobuf-net. The optional ones
 * default to 0 and are sent only when set to something else. On read, a missing optional tag
 * leaves the property at 0, so the receiver can't tell an explicit 0 from an absent field.
 */
namespace game.net.data.CtoS
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CSCardDraw_0x200")]
  public partial class CSCardDraw_0x200 : global::ProtoBuf.IExtensible
  {
    public CSCardDraw_0x200() {}
    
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
    /// The initializer and DefaultValue agree on 0, which protobuf-net uses both to skip tag 5 on
    /// write and to fill it on read.
    /// </summary>
    private uint _ticket_id = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ticket_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ticket_id
    {
      get { return _ticket_id; }
      set { _ticket_id = value; }
    }
    /// <summary>
    /// This follows the same rule as ticket_id: a value of 0 is never written under tag 6.
    /// </summary>
    private uint _ticket_card_template_id = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ticket_card_template_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ticket_card_template_id
    {
      get { return _ticket_card_template_id; }
      set { _ticket_card_template_id = value; }
    }
    /// <summary>
    /// Unknown tags from the peer are kept here and sent back on the next write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
