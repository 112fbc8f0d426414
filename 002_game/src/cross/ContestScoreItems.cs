/*
 * Carries a time value, a repeated list of ContestScoreItem entries and an optional single item_me
 * entry as one protobuf-net message. On read, the deserializer fills the existing items list and
 * sets the two other fields. Any tag not declared here goes into the extension object.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContestScoreItems")]
  public partial class ContestScoreItems : global::ProtoBuf.IExtensible
  {
    public ContestScoreItems() {}
    
    /// <summary>
    /// Required tag 1, so it is written on every serialize even when 0; a uint with TwosComplement
    /// is a plain varint, so 300 takes two bytes.
    /// </summary>
    private uint _time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// Readonly with no setter, so protobuf-net reads into this same list and appends to any items
    /// already in it; an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::cross.ContestScoreItem> _items = new global::System.Collections.Generic.List<global::cross.ContestScoreItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::cross.ContestScoreItem> items
    {
      get { return _items; }
    }
  
    /// <summary>
    /// Optional tag 3: while null it is left out of the output, and a message without it reads back
    /// as null, so callers check before use.
    /// </summary>
    private global::cross.ContestScoreItem _item_me = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item_me", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::cross.ContestScoreItem item_me
    {
      get { return _item_me; }
      set { _item_me = value; }
    }
    /// <summary>
    /// Keeps undeclared fields so they survive a read-then-write round trip; it is only created
    /// when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
