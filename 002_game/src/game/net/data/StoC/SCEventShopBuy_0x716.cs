/*
 * Models a server-to-client protobuf reply whose required parts are result, eventid, itemid and
 * is_got, and whose optional parts are two Treasure messages (bonuse and cost), a
 * db_character_card, an is_newcard flag and a db_character_event_shop. Every nested message
 * defaults to null and stays null when its tag is absent, so code reading bonuse, cost, card or
 * event_shop has to handle null. The required fields are written every time, including zero and
 * false.
 */
namespace game.net.data.StoC
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCEventShopBuy_0x716")]
  public partial class SCEventShopBuy_0x716 : global::ProtoBuf.IExtensible
  {
    public SCEventShopBuy_0x716() {}
    
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The binary encoding identifies this field only by tag 2; the Name bonuse is the contract
    /// name protobuf-net uses for schema and naming, so changing the tag breaks the wire format
    /// while the property name alone does not.
    /// </summary>
    private global::game.net.data.StoC.Treasure _bonuse = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bonuse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Treasure bonuse
    {
      get { return _bonuse; }
      set { _bonuse = value; }
    }
    private global::game.net.data.StoC.Treasure _cost = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.Treasure cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    private global::game.net.data.StoC.db_character_card _card = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.db_character_card card
    {
      get { return _card; }
      set { _card = value; }
    }
    /// <summary>
    /// Optional bool with DefaultValue false, so false is never written and an absent field 5 reads
    /// back as false.
    /// </summary>
    private bool _is_newcard = false;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_newcard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool is_newcard
    {
      get { return _is_newcard; }
      set { _is_newcard = value; }
    }
    private uint _eventid;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"eventid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint eventid
    {
      get { return _eventid; }
      set { _eventid = value; }
    }
    private uint _itemid;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint itemid
    {
      get { return _itemid; }
      set { _itemid = value; }
    }
    /// <summary>
    /// Unlike is_newcard, is_got is required and so is always written, false included.
    /// </summary>
    private bool _is_got;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"is_got", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_got
    {
      get { return _is_got; }
      set { _is_got = value; }
    }
    /// <summary>
    /// Nested message at tag 9, null unless the reply carries it.
    /// </summary>
    private global::game.net.data.StoC.db_character_event_shop _event_shop = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"event_shop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::game.net.data.StoC.db_character_event_shop event_shop
    {
      get { return _event_shop; }
      set { _event_shop = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
