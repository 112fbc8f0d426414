/*
 * Describes a protobuf-net message holding a result code, a charge version and a repeated list of
 * DBGoldEvent entries, each of which holds its own repeated list of DBGoldEventBonus entries.
 * Deserialization walks down this tree: each tag-3 entry becomes a DBGoldEvent appended to
 * gold_event, and each tag-5 entry inside it becomes a DBGoldEventBonus appended to that event's
 * bonus list. The lists are created along with their owners and have no setters, so callers always
 * get a non-null list, which is empty when nothing was received. All three types keep unrecognised
 * fields in their own extension objects.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCChargeEnter_0x158")]
  public partial class SCChargeEnter_0x158 : global::ProtoBuf.IExtensible
  {
    public SCChargeEnter_0x158() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _charge_version;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"charge_version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint charge_version
    {
      get { return _charge_version; }
      set { _charge_version = value; }
    }
    /// <summary>
    /// Read-only list: protobuf-net adds decoded items to this instance instead of replacing it, so
    /// deserializing into an object that already has entries appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.SCChargeEnter_0x158.DBGoldEvent> _gold_event = new global::System.Collections.Generic.List<global::game.net.data.StoC.SCChargeEnter_0x158.DBGoldEvent>();
    [global::ProtoBuf.ProtoMember(3, Name=@"gold_event", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.SCChargeEnter_0x158.DBGoldEvent> gold_event
    {
      get { return _gold_event; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBGoldEvent")]
    public partial class DBGoldEvent : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// The public parameterless constructor is what protobuf-net uses to create each list item
      /// before filling in its members.
      /// </summary>
      public DBGoldEvent() {}
      
      private uint _id = default(uint);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint id
      {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// Starts as the empty string and DefaultValue("") matches it, so an empty name is left off
      /// the wire and reads back as empty, not null.
      /// </summary>
      private string _name = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      /// <summary>
      /// Optional and zero by default; an event sent without a start or end time reads back with 0
      /// in that member, and this class neither interprets nor compares the two times.
      /// </summary>
      private uint _start_time = default(uint);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint start_time
      {
        get { return _start_time; }
        set { _start_time = value; }
      }
      private uint _end_time = default(uint);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint end_time
      {
        get { return _end_time; }
        set { _end_time = value; }
      }
      /// <summary>
      /// Each event owns its own bonus list, which is filled the same way as gold_event, by
      /// appending.
      /// </summary>
      private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.SCChargeEnter_0x158.DBGoldEventBonus> _bonus = new global::System.Collections.Generic.List<global::game.net.data.StoC.SCChargeEnter_0x158.DBGoldEventBonus>();
      [global::ProtoBuf.ProtoMember(5, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<global::game.net.data.StoC.SCChargeEnter_0x158.DBGoldEventBonus> bonus
      {
        get { return _bonus; }
      }
  
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBGoldEventBonus")]
    public partial class DBGoldEventBonus : global::ProtoBuf.IExtensible
    {
      public DBGoldEventBonus() {}
      
      /// <summary>
      /// Every member of a bonus is required, so all four are written on every serialization,
      /// including zeros.
      /// </summary>
      private uint _charge_id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"charge_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public uint charge_id
      {
        get { return _charge_id; }
        set { _charge_id = value; }
      }
      private int _gold_bonus;
      /// <summary>
      /// ZigZag encoding keeps small negative values short on the wire: -1 is sent as 1, 1 as 2 and
      /// -2 as 3, so a negative gold_bonus takes one byte instead of ten.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"gold_bonus", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      public int gold_bonus
      {
        get { return _gold_bonus; }
        set { _gold_bonus = value; }
      }
      private int _limit_count;
      /// <summary>
      /// limit_count and count are both signed and ZigZag-encoded; this class stores them as given
      /// and does not relate one to the other.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"limit_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      public int limit_count
      {
        get { return _limit_count; }
        set { _limit_count = value; }
      }
      private int _count;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      public int count
      {
        get { return _count; }
        set { _count = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Extension store for the outer message only; each nested event and bonus keeps its own.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
