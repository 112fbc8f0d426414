/*
 * Holds the SCCardDrawSureOrRegret message: result, idpackage, type, cost, a card list,
 * card_shard, an is_newcard flag list and draw_times. Its field numbers differ from those of
 * SCCardDraw_0x200 for the same-named members, so neither type can be decoded with the other's
 * layout. PBSerializer1 writes every scalar except card_shard unconditionally and writes the two
 * lists element by element.
 */
namespace game.net.data.StoC
{
  //Name: SCCardDrawSureOrRegret
  //ID: 0x239 ( 569 )
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCardDrawSureOrRegret")]
  public partial class SCCardDrawSureOrRegret_0x239 : global::ProtoBuf.IExtensible
  {
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private uint _idpackage;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idpackage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint idpackage
    {
      get { return _idpackage; }
      set { _idpackage = value; }
    }
    private uint _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _cost;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    /// <summary>
    /// Read-only and created with the object, so it is never replaced or null; callers add cards to
    /// it, and the writer emits one field-5 block per element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.net.data.StoC.db_character_card> _card = new global::System.Collections.Generic.List<game.net.data.StoC.db_character_card>();
    [global::ProtoBuf.ProtoMember(5, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.net.data.StoC.db_character_card> card
    {
      get { return _card; }
    }

    private uint _card_shard;
    /// <summary>
    /// The DefaultValue of 0 matches the writer, which skips field 6 when card_shard is 0, so a
    /// zero value still reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"card_shard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_shard
    {
      get { return _card_shard; }
      set { _card_shard = value; }
    }
    /// <summary>
    /// Also read-only; each flag is written as its own field-7 header and value.
    /// </summary>
    private readonly global::System.Collections.Generic.List<bool> _is_newcard = new global::System.Collections.Generic.List<bool>();
    [global::ProtoBuf.ProtoMember(7, Name=@"is_newcard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<bool> is_newcard
    {
      get { return _is_newcard; }
    }

    private uint _draw_times;
    /// <summary>
    /// Field 8 here, while SCCardDraw_0x200 uses field 5 for draw_times; it is written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"draw_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint draw_times
    {
      get { return _draw_times; }
      set { _draw_times = value; }
    }
    /// <summary>
    /// Created on demand through Extensible.GetExtensionObject and holds unknown fields for the
    /// writer to append last.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
