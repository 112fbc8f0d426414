/*
 * Carries a server-to-client protobuf description of one event: its id, three text fields, four
 * required time and package numbers, two repeated lists of nested EventBossBonus and EventBossItem
 * messages, and an optional event_shop_id. Deserialization fills the scalar properties through
 * their setters and appends list elements to the readonly collections, so the lists are never
 * replaced. Field tags 1 to 11 fix the wire layout; declaration order here does not change it.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEventBoss_0x08")]
  public partial class SCEventBoss_0x08 : global::ProtoBuf.IExtensible
  {
    public SCEventBoss_0x08() {}
    
    /// <summary>
    /// Required tag 1, written even when zero.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// name, desc and icon start as empty strings, so reading them on a fresh or partly filled
    /// instance yields "" rather than null.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private string _icon = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// start_time, end_time, bonus_end_time and package_id are all required uints; the class keeps
    /// whatever values arrive, with no check on how they relate to each other.
    /// </summary>
    private uint _start_time;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    private uint _end_time;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }
    private uint _bonus_end_time;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"bonus_end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint bonus_end_time
    {
      get { return _bonus_end_time; }
      set { _bonus_end_time = value; }
    }
    private uint _package_id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint package_id
    {
      get { return _package_id; }
      set { _package_id = value; }
    }
    /// <summary>
    /// Repeated field 9: each element is a length-prefixed EventBossBonus message added in wire
    /// order, and an event with no bonuses gives an empty list, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.EventBossBonus> _bonuses = new global::System.Collections.Generic.List<global::game.net.data.StoC.EventBossBonus>();
    [global::ProtoBuf.ProtoMember(9, Name=@"bonuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.EventBossBonus> bonuses
    {
      get { return _bonuses; }
    }
  
    /// <summary>
    /// Field 10 behaves like bonuses, holding EventBossItem entries in the order they were read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.EventBossItem> _items = new global::System.Collections.Generic.List<global::game.net.data.StoC.EventBossItem>();
    [global::ProtoBuf.ProtoMember(10, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.EventBossItem> items
    {
      get { return _items; }
    }
  
    /// <summary>
    /// Optional; 0 is its default and is not written, so a reader cannot tell 0 from an absent
    /// field 11.
    /// </summary>
    private uint _event_shop_id = default(uint);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"event_shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint event_shop_id
    {
      get { return _event_shop_id; }
      set { _event_shop_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
