/*
 * Groups a list of DuelCard with three required summary values (idcard_show, level, power) into
 * one protobuf-net message. The list is filled in place on read, and the scalar fields are set
 * through their setters.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelCards")]
  public partial class DuelCards : global::ProtoBuf.IExtensible
  {
    public DuelCards() {}
    
    /// <summary>
    /// Readonly and getter-only, so deserializing appends cards to this instance's list rather than
    /// replacing it; reusing an instance for a second read keeps the old cards.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::cross.DuelCard> _cards = new global::System.Collections.Generic.List<global::cross.DuelCard>();
    [global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::cross.DuelCard> cards
    {
      get { return _cards; }
    }
  
    /// <summary>
    /// A separate required uint written even as 0; nothing here checks it against the
    /// idcard_template of any card in the list.
    /// </summary>
    private uint _idcard_show;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idcard_show", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idcard_show
    {
      get { return _idcard_show; }
      set { _idcard_show = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Required, so a power of 0 is still sent; it is stored apart from the cards and is not
    /// computed from them.
    /// </summary>
    private uint _power;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint power
    {
      get { return _power; }
      set { _power = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
