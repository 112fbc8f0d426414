/*
 * Holds the SCCardDraw message under field numbers 1 to 20: result, idpackage, type, cost,
 * draw_times, the card list, flags, reputation, shard and help values, an optional ticket card,
 * loop template ids and the first-draw flags. PBSerializer1 writes the members marked DefaultValue
 * only when they differ from that default and the other scalars every time. When reading, it fills
 * the three read-only lists in place, accepting fields 8 and 18 packed or unpacked.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace game.net.data.StoC
{
  //Name: SCCardDraw
  //ID: 0x200 ( 512 )
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCCardDraw")]
  public partial class SCCardDraw_0x200 : global::ProtoBuf.IExtensible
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
    private uint _draw_times;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"draw_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint draw_times
    {
      get { return _draw_times; }
      set { _draw_times = value; }
    }
    /// <summary>
    /// Read-only and never null; the reader appends each field-6 card to this list, so reading into
    /// an existing message adds to the cards it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<game.net.data.StoC.db_character_card> _card = new global::System.Collections.Generic.List<game.net.data.StoC.db_character_card>();
    [global::ProtoBuf.ProtoMember(6, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<game.net.data.StoC.db_character_card> card
    {
      get { return _card; }
    }

    private uint _reputation_score;
    /// <summary>
    /// Its DefaultValue of 0 matches the writer, which omits field 7 at zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reputation_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint reputation_score
    {
      get { return _reputation_score; }
      set { _reputation_score = value; }
    }
    /// <summary>
    /// Read-only list filled in place; written as one field-8 value per flag, read in either packed
    /// or unpacked form.
    /// </summary>
    private readonly global::System.Collections.Generic.List<bool> _is_newcard = new global::System.Collections.Generic.List<bool>();
    [global::ProtoBuf.ProtoMember(8, Name=@"is_newcard", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<bool> is_newcard
    {
      get { return _is_newcard; }
    }

    private uint _card_shard;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"card_shard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint card_shard
    {
      get { return _card_shard; }
      set { _card_shard = value; }
    }
    private uint _idcard_help;
    /// <summary>
    /// Omitted from output when 0, matching its DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"idcard_help", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint idcard_help
    {
      get { return _idcard_help; }
      set { _idcard_help = value; }
    }
    private bool _first_draw;
    /// <summary>
    /// No DefaultValue here, and the writer sends field 11 even when false, as it does field 12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"first_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool first_draw
    {
      get { return _first_draw; }
      set { _first_draw = value; }
    }
    private bool _first_draw_ten;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"first_draw_ten", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool first_draw_ten
    {
      get { return _first_draw_ten; }
      set { _first_draw_ten = value; }
    }
    private bool _reputation_got;
    /// <summary>
    /// Has DefaultValue(false), and the writer omits field 13 when false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"reputation_got", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool reputation_got
    {
      get { return _reputation_got; }
      set { _reputation_got = value; }
    }
    private uint _multistep;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"multistep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint multistep
    {
      get { return _multistep; }
      set { _multistep = value; }
    }
    private uint _samsara_count;
    /// <summary>
    /// Field 15 is skipped when 0, as are multistep above and ticket_id below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"samsara_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint samsara_count
    {
      get { return _samsara_count; }
      set { _samsara_count = value; }
    }
    private  game.net.data.StoC.db_character_card _ticket_card;
    /// <summary>
    /// Null by default; field 16 is written only when set, and repeated field-16 blocks merge into
    /// one instance when read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"ticket_card", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(game.net.data.StoC.db_character_card))]
    public  game.net.data.StoC.db_character_card ticket_card
    {
      get { return _ticket_card; }
      set { _ticket_card = value; }
    }
    private uint _ticket_id;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ticket_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ticket_id
    {
      get { return _ticket_id; }
      set { _ticket_id = value; }
    }
    /// <summary>
    /// Written unpacked, one varint per element. Reading accepts both the packed and the unpacked
    /// encoding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _loop_card_idtemplate = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// TwosComplement makes each id a plain varint, so an id of 300 takes the two bytes AC 02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, Name=@"loop_card_idtemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> loop_card_idtemplate
    {
      get { return _loop_card_idtemplate; }
    }

    private bool _first_weapon_draw;
    /// <summary>
    /// Both weapon-draw flags, fields 19 and 20, have no DefaultValue and are written every time.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"first_weapon_draw", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool first_weapon_draw
    {
      get { return _first_weapon_draw; }
      set { _first_weapon_draw = value; }
    }
    private bool _first_weapon_draw_ten;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"first_weapon_draw_ten", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool first_weapon_draw_ten
    {
      get { return _first_weapon_draw_ten; }
      set { _first_weapon_draw_ten = value; }
    }
    /// <summary>
    /// Created on demand through Extensible.GetExtensionObject; unknown fields kept here are
    /// written after field 20.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
