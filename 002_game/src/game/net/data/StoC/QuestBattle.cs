/*
 * Defines three protobuf-net message contracts, plus two messages nested inside the second, as
 * plain property bags with no logic of their own. Each public property reads and writes one
 * private backing field. The ProtoMember attribute on that property fixes the field number, name
 * and wire encoding that the serializer uses, and IsRequired or DefaultValue decides whether the
 * value is written. Repeated fields are get-only lists that the deserializer fills in place. Every
 * class implements IExtensible, so fields the contract does not declare are kept in a lazily
 * created extension object.
 */
namespace game.net.data.StoC
{
  
    /// <summary>
    /// Four fields of this message are required (numbers 1 to 3 here, and none of the optional
    /// ones); the Name given to ProtoContract is the message name used when a schema is produced
    /// from these types, and it happens to equal the class name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCQuestBattle_0x102")]
    public class SCQuestBattle_0x102 : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Required and without an initializer, so it starts at zero; because IsRequired is true
        /// the serializer writes it even when it is zero, for example result 0 is sent as the tag
        /// byte 0x08 ((1 &lt;&lt; 3) | varint wire type 0) followed by 0x00.
        /// </summary>
        private uint _result;
        /// <summary>
        /// TwosComplement on a uint means a plain varint of seven bits per byte, so 5 takes one
        /// byte and 300 takes two (0xAC 0x02); the field number 1 is what peers match on, so
        /// renaming the property is harmless but renumbering breaks every decoder.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Required like result, so idquest is always present on the wire, and a decoded message
        /// with no such field keeps the zero it started with.
        /// </summary>
        private uint _idquest;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"idquest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idquest
        {
            get { return _idquest; }
            set { _idquest = value; }
        }
        /// <summary>
        /// Third required field; it shares the plain varint encoding, so values below 128 take one
        /// byte after the tag.
        /// </summary>
        private uint _progress;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint progress
        {
            get { return _progress; }
            set { _progress = value; }
        }
        /// <summary>
        /// Get-only and readonly, so the list is never null and cannot be replaced; protobuf-net
        /// adds each decoded element to this existing instance, so deserializing into an object
        /// that already holds items appends to them, and an empty list writes nothing at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<game.net.data.StoC.db_character_buddy> _help_users = new global::System.Collections.Generic.List<game.net.data.StoC.db_character_buddy>();
        /// <summary>
        /// Repeated field 4 with no IsRequired or DefaultValue; each buddy record is written as its
        /// own length-delimited entry tagged 4, so the element order on the wire is the list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"help_users", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<game.net.data.StoC.db_character_buddy> help_users
        {
            get { return _help_users; }
        }

        /// <summary>
        /// A nested message with no initializer and DefaultValue(null): when it is null nothing is
        /// written, and when the field is absent on the wire the property stays null, so readers
        /// have to test it before use.
        /// </summary>
        private game.net.data.StoC.Treasures _bonus;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.Treasures bonus
        {
            get { return _bonus; }
            set { _bonus = value; }
        }
        /// <summary>
        /// Optional with DefaultValue 0, so the serializer skips it when it equals 0; a receiver
        /// therefore cannot tell an explicit 0 from an absent field, since both decode to 0.
        /// </summary>
        private uint _idactivity = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idactivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idactivity
        {
            get { return _idactivity; }
            set { _idactivity = value; }
        }
        /// <summary>
        /// Same optional pattern as idactivity; fields 7 to 10 are independent, so any subset of
        /// them can be present in one message.
        /// </summary>
        private uint _npc_unit = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"npc_unit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint npc_unit
        {
            get { return _npc_unit; }
            set { _npc_unit = value; }
        }
        /// <summary>
        /// Starts as "" and declares "" as its default, so an empty name is not written and a
        /// message without field 8 decodes to "" rather than null.
        /// </summary>
        private string _npc_name = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"npc_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string npc_name
        {
            get { return _npc_name; }
            set { _npc_name = value; }
        }
        /// <summary>
        /// Optional varint; a level of 0 costs no bytes because it equals the declared default and
        /// is omitted.
        /// </summary>
        private uint _npc_level = default(uint);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"npc_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint npc_level
        {
            get { return _npc_level; }
            set { _npc_level = value; }
        }
        /// <summary>
        /// Fourth of the npc_ group and encoded the same way; nothing in this class checks that the
        /// npc_ fields are filled together.
        /// </summary>
        private uint _npc_card = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"npc_card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint npc_card
        {
            get { return _npc_card; }
            set { _npc_card = value; }
        }
        /// <summary>
        /// Bools use the default varint form, 1 for true and 0 for false; false equals the declared
        /// default and is omitted, so only true costs bytes (tag 0x58 plus 0x01).
        /// </summary>
        private bool _is_preset_team = default(bool);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"is_preset_team", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_preset_team
        {
            get { return _is_preset_team; }
            set { _is_preset_team = value; }
        }
        /// <summary>
        /// A second repeated field, like help_users; the is_preset_team flag above is a separate
        /// field, and nothing here enforces that this list is empty when the flag is false.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PresetTeamUnit> _preset_team_units = new global::System.Collections.Generic.List<PresetTeamUnit>();
        [global::ProtoBuf.ProtoMember(12, Name=@"preset_team_units", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PresetTeamUnit> preset_team_units
        {
            get { return _preset_team_units; }
        }

        /// <summary>
        /// Field 13 still fits a one-byte tag ((13 &lt;&lt; 3) = 104 is below 128), so a true value
        /// costs two bytes in all.
        /// </summary>
        private bool _issweep = default(bool);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"issweep", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool issweep
        {
            get { return _issweep; }
            set { _issweep = value; }
        }
        /// <summary>
        /// Holds the fields whose numbers this contract does not declare, so they survive a decode
        /// and re-encode round trip; it stays null until the serializer or a caller asks for it
        /// with createIfMissing set.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, so it is reachable only through IExtensible;
        /// passing the field by ref lets Extensible.GetExtensionObject store a newly created
        /// extension here, while a call with createIfMissing false can return null.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  
    /// <summary>
    /// The largest contract here: fields 1, 2, 30 and 31 are required and the other 45 are optional
    /// or repeated; numbers run 1 to 49 in order, and the two nested classes below are the types of
    /// fields 18 and 38.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBattleEnd_0x103")]
    public class SCBattleEnd_0x103 : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Required, so result is written even at zero; it uses the same field number 1 as result
        /// in the other two messages, but each message is decoded only by its own contract.
        /// </summary>
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Second required field; being a plain varint, type values 0 to 127 take one byte after
        /// the tag 0x10.
        /// </summary>
        private uint _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// From field 3 on, the fields are optional with zero defaults, so a message that leaves
        /// them at zero carries only the four required fields.
        /// </summary>
        private uint _idquest = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idquest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idquest
        {
            get { return _idquest; }
            set { _idquest = value; }
        }
        private uint _progress = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint progress
        {
            get { return _progress; }
            set { _progress = value; }
        }
        /// <summary>
        /// Field 5 has the same Treasures type as fields 12, 13 and 16; each is its own nullable
        /// nested message, and any of them can be absent independently.
        /// </summary>
        private game.net.data.StoC.Treasures _bonus;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.Treasures bonus
        {
            get { return _bonus; }
            set { _bonus = value; }
        }
        /// <summary>
        /// A single nullable buddy record, unlike the help_users list in SCQuestBattle_0x102; the
        /// explicit null initializer gives the same starting state as leaving it out.
        /// </summary>
        private game.net.data.StoC.db_character_buddy _help_user = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"help_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.db_character_buddy help_user
        {
            get { return _help_user; }
            set { _help_user = value; }
        }
        /// <summary>
        /// Optional varint defaulting to 0, so an award of zero is not sent and decodes back as
        /// zero.
        /// </summary>
        private uint _help_point = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"help_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint help_point
        {
            get { return _help_point; }
            set { _help_point = value; }
        }
        /// <summary>
        /// A nested record message that stays null unless the sender filled field 8.
        /// </summary>
        private game.net.data.StoC.db_character_quest _quest = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.db_character_quest quest
        {
            get { return _quest; }
            set { _quest = value; }
        }
        /// <summary>
        /// Unsigned and TwosComplement, so negative amounts cannot be carried here, unlike coin and
        /// score below, which are signed.
        /// </summary>
        private uint _money = default(uint);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint money
        {
            get { return _money; }
            set { _money = value; }
        }
        private uint _exp = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        /// <summary>
        /// Same optional uint pattern as money and exp; each of the three is written only when
        /// non-zero.
        /// </summary>
        private uint _card_exp = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"card_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint card_exp
        {
            get { return _card_exp; }
            set { _card_exp = value; }
        }
        /// <summary>
        /// Explicitly initialized to null, which matches the DefaultValue and the state of _bonus,
        /// which has no initializer.
        /// </summary>
        private game.net.data.StoC.Treasures _chest_bonus = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"chest_bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.Treasures chest_bonus
        {
            get { return _chest_bonus; }
            set { _chest_bonus = value; }
        }
        private game.net.data.StoC.Treasures _debris_bonus;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"debris_bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.Treasures debris_bonus
        {
            get { return _debris_bonus; }
            set { _debris_bonus = value; }
        }
        /// <summary>
        /// Optional uint; a star value of 0 is indistinguishable from an absent field.
        /// </summary>
        private uint _star = default(uint);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint star
        {
            get { return _star; }
            set { _star = value; }
        }
        /// <summary>
        /// Repeated field 15 backed by a readonly list, so it is filled in place on decode and
        /// omitted entirely when empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CardUP> _cardups = new global::System.Collections.Generic.List<CardUP>();
        [global::ProtoBuf.ProtoMember(15, Name=@"cardups", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CardUP> cardups
        {
            get { return _cardups; }
        }

        private game.net.data.StoC.Treasures _final_bonus;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"final_bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.Treasures final_bonus
        {
            get { return _final_bonus; }
            set { _final_bonus = value; }
        }
        private uint _idactivity = default(uint);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"idactivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idactivity
        {
            get { return _idactivity; }
            set { _idactivity = value; }
        }
        /// <summary>
        /// The unqualified CardEffect resolves to the nested class declared inside
        /// SCBattleEnd_0x103, so these elements are decoded with that contract.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CardEffect> _card_effects = new global::System.Collections.Generic.List<CardEffect>();
        [global::ProtoBuf.ProtoMember(18, Name=@"card_effects", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CardEffect> card_effects
        {
            get { return _card_effects; }
        }

        /// <summary>
        /// A 64-bit id as a plain varint, which takes between one and ten bytes; values up to 2^63
        /// - 1 take at most nine.
        /// </summary>
        private ulong _idopponent = default(ulong);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idopponent
        {
            get { return _idopponent; }
            set { _idopponent = value; }
        }
        /// <summary>
        /// Signed and ZigZag-encoded, which maps 0, -1, 1, -2, 2 to 0, 1, 2, 3, 4, so a score of -1
        /// costs one byte instead of the ten a negative int takes under TwosComplement; switching
        /// the format breaks decoding on the other side.
        /// </summary>
        private int _score = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        /// <summary>
        /// ZigZag like score, so negative values stay short on the wire; 0 equals the declared
        /// default and is omitted.
        /// </summary>
        private int _coin = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"coin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int coin
        {
            get { return _coin; }
            set { _coin = value; }
        }
        /// <summary>
        /// Third signed ZigZag field; for example -64 encodes as 127 and still fits in one byte,
        /// while -65 encodes as 129 and needs two.
        /// </summary>
        private int _streaks_coin = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"streaks_coin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int streaks_coin
        {
            get { return _streaks_coin; }
            set { _streaks_coin = value; }
        }
        /// <summary>
        /// Unsigned plain varint, in contrast to arena_index two fields below, which is signed and
        /// ZigZag.
        /// </summary>
        private uint _arena_rank = default(uint);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"arena_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint arena_rank
        {
            get { return _arena_rank; }
            set { _arena_rank = value; }
        }
        /// <summary>
        /// Signed ZigZag, so a negative index such as -1 is sent as the single byte 0x01 after its
        /// tag.
        /// </summary>
        private int _arena_index = default(int);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"arena_index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int arena_index
        {
            get { return _arena_index; }
            set { _arena_index = value; }
        }
        /// <summary>
        /// Optional uint; a count of 0 is not written.
        /// </summary>
        private uint _streaks_count = default(uint);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"streaks_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint streaks_count
        {
            get { return _streaks_count; }
            set { _streaks_count = value; }
        }
        /// <summary>
        /// A second 64-bit id field; it has no connection to idbattle, which is a 32-bit required
        /// field.
        /// </summary>
        private ulong _idreport = default(ulong);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idreport
        {
            get { return _idreport; }
            set { _idreport = value; }
        }
        /// <summary>
        /// Repeated Consume records appended to the readonly list on decode; its order follows the
        /// wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<game.net.data.StoC.Consume> _consumes = new global::System.Collections.Generic.List<game.net.data.StoC.Consume>();
        [global::ProtoBuf.ProtoMember(27, Name=@"consumes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<game.net.data.StoC.Consume> consumes
        {
            get { return _consumes; }
        }

        /// <summary>
        /// Optional uint, and, like the other time fields, it is carried as a bare number with no
        /// unit attached in this contract.
        /// </summary>
        private uint _ap_time = default(uint);
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"ap_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ap_time
        {
            get { return _ap_time; }
            set { _ap_time = value; }
        }
        /// <summary>
        /// Optional bool; only true is written.
        /// </summary>
        private bool _time_out = default(bool);
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"time_out", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool time_out
        {
            get { return _time_out; }
            set { _time_out = value; }
        }
        /// <summary>
        /// Required field 30: its tag (30 &lt;&lt; 3) = 240 no longer fits in seven bits and takes
        /// two bytes, 0xF0 0x01, and it is written even when zero.
        /// </summary>
        private uint _status;
        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// The last required field, encoded in the same way as status with tag bytes 0xF8 0x01.
        /// </summary>
        private uint _idbattle;
        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"idbattle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idbattle
        {
            get { return _idbattle; }
            set { _idbattle = value; }
        }
        /// <summary>
        /// Like npc_name in the first message, it defaults to "" and is omitted when empty.
        /// </summary>
        private string _opponent_name = "";
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"opponent_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string opponent_name
        {
            get { return _opponent_name; }
            set { _opponent_name = value; }
        }
        /// <summary>
        /// Fields 33 to 35 are signed ZigZag ints; this class does not check that boss_hp stays
        /// within boss_hp_max or that the damage matches the difference.
        /// </summary>
        private int _boss_hp = default(int);
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"boss_hp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int boss_hp
        {
            get { return _boss_hp; }
            set { _boss_hp = value; }
        }
        private int _boss_hp_max = default(int);
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"boss_hp_max", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int boss_hp_max
        {
            get { return _boss_hp_max; }
            set { _boss_hp_max = value; }
        }
        private int _boss_hp_damage = default(int);
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"boss_hp_damage", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int boss_hp_damage
        {
            get { return _boss_hp_damage; }
            set { _boss_hp_damage = value; }
        }
        /// <summary>
        /// Signed ZigZag here, while ap_time is an unsigned varint, so ap can carry a negative
        /// change.
        /// </summary>
        private int _ap = default(int);
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"ap", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ap
        {
            get { return _ap; }
            set { _ap = value; }
        }
        /// <summary>
        /// Optional signed ZigZag int, omitted at 0.
        /// </summary>
        private int _boss_level = default(int);
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"boss_level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int boss_level
        {
            get { return _boss_level; }
            set { _boss_level = value; }
        }
        /// <summary>
        /// Typed with the fully qualified nested DailyArenaBonus; the object stays null unless
        /// field 38 appears, and a present but all-default bonus decodes as a non-null object with
        /// zero fields.
        /// </summary>
        private game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus _daily_arena_bonus = null;
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"daily_arena_bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.SCBattleEnd_0x103.DailyArenaBonus daily_arena_bonus
        {
            get { return _daily_arena_bonus; }
            set { _daily_arena_bonus = value; }
        }
        /// <summary>
        /// Fields 39 and 42 are both signed ZigZag ints and are independent of each other.
        /// </summary>
        private int _time_morale = default(int);
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"time_morale", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time_morale
        {
            get { return _time_morale; }
            set { _time_morale = value; }
        }
        /// <summary>
        /// Two independent optional bools; neither is implied by the other in this contract.
        /// </summary>
        private bool _is_strategy_boss = default(bool);
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"is_strategy_boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_strategy_boss
        {
            get { return _is_strategy_boss; }
            set { _is_strategy_boss = value; }
        }
        private bool _is_use = default(bool);
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"is_use", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_use
        {
            get { return _is_use; }
            set { _is_use = value; }
        }
        private int _dead_morale = default(int);
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"dead_morale", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dead_morale
        {
            get { return _dead_morale; }
            set { _dead_morale = value; }
        }
        /// <summary>
        /// Optional unsigned varint, omitted when zero.
        /// </summary>
        private uint _time_spent = default(uint);
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"time_spent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time_spent
        {
            get { return _time_spent; }
            set { _time_spent = value; }
        }
        /// <summary>
        /// Signed ZigZag, although a count is carried; negative values therefore stay as short as
        /// positive ones on the wire.
        /// </summary>
        private int _dead_count = default(int);
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"dead_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dead_count
        {
            get { return _dead_count; }
            set { _dead_count = value; }
        }
        /// <summary>
        /// The spec_ pair and the enemy_after_buff_ pair below are each two independent optional
        /// uints, so one half of a pair can arrive without the other.
        /// </summary>
        private uint _spec_id = default(uint);
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"spec_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spec_id
        {
            get { return _spec_id; }
            set { _spec_id = value; }
        }
        private uint _spec_count = default(uint);
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"spec_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spec_count
        {
            get { return _spec_count; }
            set { _spec_count = value; }
        }
        private uint _enemy_after_buff_id = default(uint);
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"enemy_after_buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint enemy_after_buff_id
        {
            get { return _enemy_after_buff_id; }
            set { _enemy_after_buff_id = value; }
        }
        private uint _enemy_after_buff_count = default(uint);
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"enemy_after_buff_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint enemy_after_buff_count
        {
            get { return _enemy_after_buff_count; }
            set { _enemy_after_buff_count = value; }
        }
        /// <summary>
        /// Field 49, the highest number in this message, holds a nullable nested record with a
        /// two-byte tag.
        /// </summary>
        private game.net.data.StoC.db_character_tower_quest _tower_quest = null;
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"tower_quest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public game.net.data.StoC.db_character_tower_quest tower_quest
        {
            get { return _tower_quest; }
            set { _tower_quest = value; }
        }
        /// <summary>
        /// Same lazy extension holder as in SCQuestBattle_0x102, kept separately for each
        /// SCBattleEnd_0x103 instance.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Nested message whose two ids are required and whose bonus holds a single Treasure, not
        /// the Treasures type used by the outer message.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardEffect")]
        public class CardEffect : global::ProtoBuf.IExtensible
        {

            /// <summary>
            /// Required, so it is written even at zero; nested field numbers start again at 1
            /// because they are scoped to this message.
            /// </summary>
            private uint _idcard;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint idcard
            {
                get { return _idcard; }
                set { _idcard = value; }
            }
            private uint _ideffect;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ideffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint ideffect
            {
                get { return _ideffect; }
                set { _ideffect = value; }
            }
            /// <summary>
            /// Optional single Treasure that stays null unless the sender includes field 3.
            /// </summary>
            private game.net.data.StoC.Treasure _bonus = null;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public game.net.data.StoC.Treasure bonus
            {
                get { return _bonus; }
                set { _bonus = value; }
            }
            /// <summary>
            /// Each CardEffect element keeps its own unknown fields, separate from the outer
            /// message's extension object.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Every field here is optional with a zero or null default, so an instance left at its
        /// defaults is written as an empty, zero-length body under field 38 of the outer message.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyArenaBonus")]
        public class DailyArenaBonus : global::ProtoBuf.IExtensible
        {

            /// <summary>
            /// Shares its name with the outer property daily_arena_bonus, but it is a uint inside
            /// this nested message, numbered 1.
            /// </summary>
            private uint _daily_arena_bonus = default(uint);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"daily_arena_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint daily_arena_bonus
            {
                get { return _daily_arena_bonus; }
                set { _daily_arena_bonus = value; }
            }
            private uint _daily_arena_activity = default(uint);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"daily_arena_activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint daily_arena_activity
            {
                get { return _daily_arena_activity; }
                set { _daily_arena_activity = value; }
            }
            /// <summary>
            /// activity_prev and activity_got are separate optional uints; nothing here derives one
            /// from daily_arena_activity.
            /// </summary>
            private uint _activity_prev = default(uint);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activity_prev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint activity_prev
            {
                get { return _activity_prev; }
                set { _activity_prev = value; }
            }
            private uint _activity_got = default(uint);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activity_got", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint activity_got
            {
                get { return _activity_got; }
                set { _activity_got = value; }
            }
            /// <summary>
            /// Optional uint, omitted at 0, and kept apart from the Treasures bonus below.
            /// </summary>
            private uint _bonus_id = default(uint);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bonus_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint bonus_id
            {
                get { return _bonus_id; }
                set { _bonus_id = value; }
            }
            /// <summary>
            /// Nullable Treasures that is written only when it is set.
            /// </summary>
            private game.net.data.StoC.Treasures _bonus = null;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public game.net.data.StoC.Treasures bonus
            {
                get { return _bonus; }
                set { _bonus = value; }
            }
            /// <summary>
            /// Lazily created holder for the undeclared fields of this nested message.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }

  
    /// <summary>
    /// Shares field names with SCBattleEnd_0x103 but not numbers, for example idactivity is 5 here
    /// and 17 there, so the two layouts are not interchangeable on the wire; only result and type
    /// are required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SCBattleRestart_0x104")]
    public class SCBattleRestart_0x104 : global::ProtoBuf.IExtensible
    {

        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Fields 3 and 4 keep the numbers they have in SCBattleEnd_0x103; from idactivity on, the
        /// numbering differs.
        /// </summary>
        private uint _idquest = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idquest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idquest
        {
            get { return _idquest; }
            set { _idquest = value; }
        }
        private uint _progress = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint progress
        {
            get { return _progress; }
            set { _progress = value; }
        }
        private uint _idactivity = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idactivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idactivity
        {
            get { return _idactivity; }
            set { _idactivity = value; }
        }
        /// <summary>
        /// A 64-bit plain varint, omitted when zero, like idreport below.
        /// </summary>
        private ulong _idopponent = default(ulong);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"idopponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idopponent
        {
            get { return _idopponent; }
            set { _idopponent = value; }
        }
        private ulong _idreport = default(ulong);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"idreport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong idreport
        {
            get { return _idreport; }
            set { _idreport = value; }
        }
        /// <summary>
        /// An opaque length-delimited byte field: the contract copies the bytes without
        /// interpreting them, and null is the default, so an unset array is not written.
        /// </summary>
        private byte[] _data = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] data
        {
            get { return _data; }
            set { _data = value; }
        }
        /// <summary>
        /// A second opaque byte blob, encoded like data and left null when field 9 is absent.
        /// </summary>
        private byte[] _unit_status = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"unit_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] unit_status
        {
            get { return _unit_status; }
            set { _unit_status = value; }
        }
        /// <summary>
        /// Extension holder for SCBattleRestart_0x104, created only when it is asked for with
        /// createIfMissing set.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
