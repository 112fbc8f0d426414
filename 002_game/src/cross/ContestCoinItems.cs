/*
 * Groups a required time value, a list of ContestCoinItem rows and an optional item_me entry into
 * one message.
 */
namespace cross
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContestCoinItems")]
  public partial class ContestCoinItems : global::ProtoBuf.IExtensible
  {
    public ContestCoinItems() {}
    
    /// <summary>
    /// time is required and is written even when 0.
    /// </summary>
    private uint _time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// The list is readonly and never null. Merging into an existing instance appends to it, so
    /// reusing one instance for two reads would mix both lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::cross.ContestCoinItem> _items = new global::System.Collections.Generic.List<global::cross.ContestCoinItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::cross.ContestCoinItem> items
    {
      get { return _items; }
    }
  
    /// <summary>
    /// item_me is optional: null means field 3 is absent and nothing is written for it, so readers
    /// must check for null before use.
    /// </summary>
    private global::cross.ContestCoinItem _item_me = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item_me", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::cross.ContestCoinItem item_me
    {
      get { return _item_me; }
      set { _item_me = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
