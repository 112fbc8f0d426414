/*
 * Describes a ranking list as a protobuf-net message: a result code, a time value, a repeated list
 * of CollectionUser entries, a separate optional CollectionUser in me, and an optional raw byte
 * field. Each tag-3 entry is decoded into a new CollectionUser and appended to users. Tag 4 uses
 * the same nested type but fills the single me property instead. The byte field is stored as
 * received and is not interpreted by this class.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCollectionRanklist_0x151")]
  public partial class SCCollectionRanklist_0x151 : global::ProtoBuf.IExtensible
  {
    public SCCollectionRanklist_0x151() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _time;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint time
    {
      get { return _time; }
      set { _time = value; }
    }
    /// <summary>
    /// Never null; entries are appended during deserialization, so reusing an instance keeps its
    /// earlier entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser> _users = new global::System.Collections.Generic.List<global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser>();
    [global::ProtoBuf.ProtoMember(3, Name=@"users", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser> users
    {
      get { return _users; }
    }
  
    /// <summary>
    /// Same type as the list items but kept apart from users, and null when tag 4 is absent;
    /// whether the same user also appears in users depends only on what the sender put there.
    /// </summary>
    private global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser _me = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"me", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.SCCollectionRanklist_0x151.CollectionUser me
    {
      get { return _me; }
      set { _me = value; }
    }
    /// <summary>
    /// Length-delimited bytes held as received; null rather than an empty array when tag 5 is
    /// absent.
    /// </summary>
    private byte[] _rank_users = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank_users", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] rank_users
    {
      get { return _rank_users; }
      set { _rank_users = value; }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CollectionUser")]
    public partial class CollectionUser : global::ProtoBuf.IExtensible
    {
      public CollectionUser() {}
      
      /// <summary>
      /// Required 64-bit id, always written even when zero.
      /// </summary>
      private ulong _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ulong id
      {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// Optional but has no DefaultValue attribute; it starts as the empty string, so a user sent
      /// without a name reads back with an empty name.
      /// </summary>
      private string _name = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private int _level;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }
      /// <summary>
      /// level, point, index and card_count are required signed values sent with ZigZag encoding,
      /// so a negative number such as -3 is written as 5 in one byte.
      /// </summary>
      private int _point;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      public int point
      {
        get { return _point; }
        set { _point = value; }
      }
      /// <summary>
      /// Stored as received; this class does not check it against the entry's position in users.
      /// </summary>
      private int _index;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      public int index
      {
        get { return _index; }
        set { _index = value; }
      }
      private int _card_count;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"card_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      public int card_count
      {
        get { return _card_count; }
        set { _card_count = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// The outer message's own extension store, separate from each CollectionUser's.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
