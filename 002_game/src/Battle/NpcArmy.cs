/*
 * Describes one non-player army placed in a battle as a protobuf-net message: its grid position
 * and unit id, followed by optional settings for spawning, entry, drops, scenario hooks, attack
 * permissions, death and escape conditions, side and rank. Only tags 1 to 3 are required and
 * written on every encode. Every other scalar is optional and is left off the wire while it equals
 * its DefaultValue, which is the type's zero for all of them except drop_debris. The summon_army
 * list holds further NpcArmy messages, so one record can carry its summons and theirs in turn.
 * WaveData and PlayerArmy both hold lists of these.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Battle
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "NpcArmy")]
    public class NpcArmy : object, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A signed coordinate in ZigZag encoding, which maps 0, -1, 1, -2 to 0, 1, 2, 3. A
        /// position of -3 goes out as the one-byte varint 5, whereas a negative int sent as a plain
        /// varint takes ten bytes. The field is required, so an army at 0 still writes the tag.
        /// </summary>
        private int _x;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        /// <summary>
        /// Uses the same ZigZag encoding as x. A reader expecting a plain varint would read -1,
        /// which is sent as 1, back as 1.
        /// </summary>
        private int _y;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        private uint _idunit;
        /// <summary>
        /// Required, so it is written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"idunit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idunit
        {
            get { return _idunit; }
            set { _idunit = value; }
        }

        /// <summary>
        /// Optional with DefaultValue 0. A spawn_time of 0 is skipped on write, and an absent tag
        /// leaves the field at its initial 0, so a receiver cannot tell 0 from not sent.
        /// </summary>
        private uint _spawn_time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"spawn_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint spawn_time
        {
            get { return _spawn_time; }
            set { _spawn_time = value; }
        }

        private uint _idstrategy;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"idstrategy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idstrategy
        {
            get { return _idstrategy; }
            set { _idstrategy = value; }
        }

        /// <summary>
        /// Unsigned codes use TwosComplement, which for uint is a plain varint. As with every
        /// optional zero-default field here, 0 is not written.
        /// </summary>
        private uint _unit_type;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"unit_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint unit_type
        {
            get { return _unit_type; }
            set { _unit_type = value; }
        }



        private uint _mark_type;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mark_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mark_type
        {
            get { return _mark_type; }
            set { _mark_type = value; }
        }



        /// <summary>
        /// Entry settings come as two independent optional varints, so either can be absent without
        /// affecting the other.
        /// </summary>
        private uint _enter_type;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"enter_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint enter_type
        {
            get { return _enter_type; }
            set { _enter_type = value; }
        }

        private uint _enter_skill;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"enter_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint enter_skill
        {
            get { return _enter_skill; }
            set { _enter_skill = value; }
        }

        /// <summary>
        /// Each signed element is ZigZag encoded. The list is not packed, so every value carries
        /// its own tag-10 key, and decoding appends to whatever the list already held.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _drops = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(10, Name = @"drops", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public global::System.Collections.Generic.List<int> drops
        {
            get { return _drops; }
        }
        /// <summary>
        /// The initializer and DefaultValue must both be -1. A value of -1 is skipped on write, and
        /// the reader finds no tag 11 and keeps the initializer's -1. If the initializer became 0
        /// while DefaultValue stayed -1, a -1 would still be skipped but would read back as 0. A
        /// real 0 is written as the ZigZag byte 0.
        /// </summary>
        private int _drop_debris = -1;
        [global::System.ComponentModel.DefaultValue(-1)]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"drop_debris", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int drop_debris
        {
            get { return _drop_debris; }
            set { _drop_debris = value; }
        }


        private uint _conjuration;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"conjuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint conjuration
        {
            get { return _conjuration; }
            set { _conjuration = value; }
        }

        /// <summary>
        /// These scenario fields are varints, whereas WaveData's fields of the same names use
        /// FixedSize. The two are different wire types, so the encodings are not interchangeable.
        /// </summary>
        private uint _scenario_start;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"scenario_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint scenario_start
        {
            get { return _scenario_start; }
            set { _scenario_start = value; }
        }
        private uint _scenario_end;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"scenario_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint scenario_end
        {
            get { return _scenario_end; }
            set { _scenario_end = value; }
        }
        /// <summary>
        /// The delay is signed and therefore ZigZag encoded: a delay of -2 is sent as 3 in one
        /// byte, and 0 is omitted.
        /// </summary>
        private int _scenario_start_delay;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"scenario_start_delay", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int scenario_start_delay
        {
            get { return _scenario_start_delay; }
            set { _scenario_start_delay = value; }
        }
        private int _scenario_end_delay;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"scenario_end_delay", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int scenario_end_delay
        {
            get { return _scenario_end_delay; }
            set { _scenario_end_delay = value; }
        }
        /// <summary>
        /// Unsigned ids, each under its own tag-17 key. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _bubbles = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(17, Name = @"bubbles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> bubbles
        {
            get { return _bubbles; }
        }

        /// <summary>
        /// Both attack flags default to false, so only true goes on the wire. A reader sees false
        /// both for an explicit false and for an absent tag.
        /// </summary>
        private bool _player_can_attack;
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"player_can_attack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool player_can_attack
        {
            get { return _player_can_attack; }
            set { _player_can_attack = value; }
        }
        private bool _enemy_can_attack;
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"enemy_can_attack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool enemy_can_attack
        {
            get { return _enemy_can_attack; }
            set { _enemy_can_attack = value; }
        }
        /// <summary>
        /// A nested message with a null default. Null writes nothing and an absent tag leaves null,
        /// so code reading a decoded army can find attributes null.
        /// </summary>
        private Attributes _attributes;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"attributes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Attributes attributes
        {
            get { return _attributes; }
            set { _attributes = value; }
        }
        /// <summary>
        /// The death condition and escape condition each come as a type plus group pair. All four
        /// are independent optional varints, each omitted at 0.
        /// </summary>
        private uint _dead_cond_type;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"dead_cond_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dead_cond_type
        {
            get { return _dead_cond_type; }
            set { _dead_cond_type = value; }
        }
        private uint _dead_cond_group;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"dead_cond_group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dead_cond_group
        {
            get { return _dead_cond_group; }
            set { _dead_cond_group = value; }
        }
        private uint _escape_cond_type;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"escape_cond_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint escape_cond_type
        {
            get { return _escape_cond_type; }
            set { _escape_cond_type = value; }
        }
        private uint _escape_cond_group;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"escape_cond_group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint escape_cond_group
        {
            get { return _escape_cond_group; }
            set { _escape_cond_group = value; }
        }

        /// <summary>
        /// An optional card id. Unlike PlayerArmy's required field of the same name, this one is
        /// dropped from the wire at 0.
        /// </summary>
        private uint _idcard_template;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idcard_template
        {
            get { return _idcard_template; }
            set { _idcard_template = value; }
        }
        /// <summary>
        /// An id of 0 is not written and reads back as 0, so a zero id cannot be told apart from an
        /// unset one.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _side;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint side
        {
            get { return _side; }
            set { _side = value; }
        }
        /// <summary>
        /// Each summon is a full NpcArmy written as a nested length-delimited message, and it may
        /// carry its own summon_army in turn. Decoded summons are appended in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NpcArmy> _summon_army = new global::System.Collections.Generic.List<NpcArmy>();
        [global::ProtoBuf.ProtoMember(28, Name = @"summon_army", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NpcArmy> summon_army
        {
            get { return _summon_army; }
        }

        private uint _survive_cost;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"survive_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint survive_cost
        {
            get { return _survive_cost; }
            set { _survive_cost = value; }
        }

        /// <summary>
        /// Uses tag 30 here, while PlayerArmy carries duel_rank under tag 15. The field names match
        /// but the tags differ, so the two messages do not share a layout.
        /// </summary>
        private uint _duel_rank;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"duel_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint duel_rank
        {
            get { return _duel_rank; }
            set { _duel_rank = value; }
        }
        /// <summary>
        /// Keeps tags this class does not declare, and creates the holder only when asked with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
