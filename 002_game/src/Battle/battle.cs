/*
 * Defines the battle data messages that protobuf-net encodes and decodes: Unit (with nested
 * FinisherSkill, Grid and GridOccupation), Tactic (with Targeting and SpatialOperation), Strategy
 * (with Step), Conjuration, Treasure and Attributes. Each encoded value sits in a private backing
 * field behind a property whose ProtoMember attribute fixes its tag number and varint encoding,
 * and the serializer matches data by those tags rather than by member names or declaration order.
 * Repeated fields are getter-only lists that the deserializer fills in place. Each type implements
 * IExtensible, so fields with tags it doesn't declare are kept in a lazily created extension store
 * and survive a decode and re-encode. The types call no methods on one another and are linked only
 * by nesting and by the types of their members.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
namespace Battle
{
    /// <summary>
    /// protobuf-net maps this class to the message named "Unit"; the bytes on the wire depend only
    /// on the tag numbers and formats below, so renaming a property is harmless but changing a tag
    /// breaks existing data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Unit")]
    public class Unit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The serializer needs this parameterless constructor to create an instance before filling
        /// it. Field initializers run first, so every optional member starts at its declared
        /// default and keeps it when the payload omits that tag.
        /// </summary>
        public Unit() {}

        /// <summary>
        /// Tag 1 is required and has no DefaultValue, so the writer emits it on every encode, even
        /// when the id is 0.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// An empty name matches DefaultValue("") and is not written. When tag 2 is absent,
        /// decoding leaves the initializer's "" in place, so readers see an empty string rather
        /// than null.
        /// </summary>
        private string _name = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }


        /// <summary>
        /// The initializer and DefaultValue must hold the same value: the writer skips the field
        /// when it equals the attribute value, and the reader relies on the initializer to restore
        /// it. For example, sex = 1 writes nothing for tag 3 and decodes back as 1, while sex = 0
        /// is written as tag 3 with varint 0. If only the initializer were changed to 2, a stored 1
        /// would be skipped on write and read back as 2.
        /// </summary>
        private uint _sex = 1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)1)]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }


        /// <summary>
        /// Follows the same pairing of default 1 as sex; function, profession and faction all treat
        /// 1 as the value left off the wire, so 0 is a real value that costs bytes.
        /// </summary>
        private uint _function = 1;
        [global::System.ComponentModel.DefaultValue((uint)1)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"function", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint function
        {
            get { return _function; }
            set { _function = value; }
        }

        private uint _profession = 1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)1)]
        public uint profession
        {
            get { return _profession; }
            set { _profession = value; }
        }

        private uint _faction = 1;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"faction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)1)]
        public uint faction
        {
            get { return _faction; }
            set { _faction = value; }
        }

        /// <summary>
        /// default(uint) is 0, so an unset model and an explicit 0 cannot be told apart after a
        /// round trip; neither is written.
        /// </summary>
        private uint _model = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint model
        {
            get { return _model; }
            set { _model = value; }
        }

        private string _icon = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private uint _idunit_animation = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"idunit_animation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idunit_animation
        {
            get { return _idunit_animation; }
            set { _idunit_animation = value; }
        }

        private uint _star_rank = default(uint);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"star_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint star_rank
        {
            get { return _star_rank; }
            set { _star_rank = value; }
        }

        /// <summary>
        /// id_normal_skill, id_melee_skill and id_weapon are each single uint values with
        /// TwosComplement encoding, which for uint is a plain varint: values below 128 take one
        /// byte, and 0 is omitted.
        /// </summary>
        private uint _id_normal_skill = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"id_normal_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id_normal_skill
        {
            get { return _id_normal_skill; }
            set { _id_normal_skill = value; }
        }

        /// <summary>
        /// This is a repeated field. The list is created once and has no setter, so the
        /// deserializer appends decoded FinisherSkill entries to this same instance. Decoding into
        /// an object that already holds entries adds to them rather than replacing them, and an
        /// empty list writes nothing for tag 12.
        /// </summary>
        private readonly List<FinisherSkill> _finisher_skill = new List<FinisherSkill>();
        [global::ProtoBuf.ProtoMember(12, Name=@"finisher_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FinisherSkill> finisher_skill
        {
            get { return _finisher_skill; }
        }

        private uint _id_melee_skill = default(uint);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"id_melee_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id_melee_skill
        {
            get { return _id_melee_skill; }
            set { _id_melee_skill = value; }
        }

        /// <summary>
        /// Repeated uint without IsPacked: each element gets its own tag 14 key followed by a plain
        /// varint, in list order, and duplicates stay as separate entries.
        /// </summary>
        private readonly List<uint> _id_speciality = new List<uint>();
        [global::ProtoBuf.ProtoMember(14, Name=@"id_speciality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> id_speciality
        {
            get { return _id_speciality; }
        }

        private uint _id_weapon = default(uint);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"id_weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id_weapon
        {
            get { return _id_weapon; }
            set { _id_weapon = value; }
        }

        /// <summary>
        /// Tags jump from 15 to 18 here, and 23 is skipped before scale_percentage. Incoming tags
        /// 16, 17 and 23 match no member, so IExtensible keeps them in extensionObject. ZigZag maps
        /// signed values to unsigned before writing the varint (0→0, -1→1, 1→2, -2→3), so a
        /// negative speed takes one byte instead of the ten a two's-complement -1 would need.
        /// </summary>
        private int _move_speed = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"move_speed", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int move_speed
        {
            get { return _move_speed; }
            set { _move_speed = value; }
        }

        private int _attack_speed = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"attack_speed", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack_speed
        {
            get { return _attack_speed; }
            set { _attack_speed = value; }
        }

        /// <summary>
        /// Signed and ZigZag-encoded like the two speeds; 0 is the omitted default.
        /// </summary>
        private int _skill_energy_per_second = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"skill_energy_per_second", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int skill_energy_per_second
        {
            get { return _skill_energy_per_second; }
            set { _skill_energy_per_second = value; }
        }

        /// <summary>
        /// Holds GridOccupation entries, each written as a length-prefixed sub-message under tag
        /// 21. Decoding appends to this list in the same way as finisher_skill.
        /// </summary>
        private readonly List<GridOccupation> _grid_occupation = new List<GridOccupation>();
        [global::ProtoBuf.ProtoMember(21, Name=@"grid_occupation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GridOccupation> grid_occupation
        {
            get { return _grid_occupation; }
        }

        /// <summary>
        /// A single uint under tag 22, omitted when 0.
        /// </summary>
        private uint _id_tactic = default(uint);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"id_tactic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id_tactic
        {
            get { return _id_tactic; }
            set { _id_tactic = value; }
        }

        /// <summary>
        /// Tag 24 with default 0, so a zero percentage never reaches the wire and decodes as 0.
        /// </summary>
        private uint _scale_percentage = default(uint);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"scale_percentage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint scale_percentage
        {
            get { return _scale_percentage; }
            set { _scale_percentage = value; }
        }

        /// <summary>
        /// With DefaultValue(false) only true is written, as tag 25 followed by varint 1;
        /// no_knockback below works the same way under tag 26.
        /// </summary>
        private bool _block_arrow = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"block_arrow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool block_arrow
        {
            get { return _block_arrow; }
            set { _block_arrow = value; }
        }

        private bool _no_knockback = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"no_knockback", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool no_knockback
        {
            get { return _no_knockback; }
            set { _no_knockback = value; }
        }

        public int level;   // not on the wire: read only by BattleActor.SetInitHashValue
        public Attributes attr;   // not on the wire: read only by BattleActor.SetInitHashValue

        // the battle code's speciality and entry constants, numbered in order of first use
        public static class SpecEffect
        {
            /// <summary>
            /// Referenced as Unit.SpecEffect.Type; the static holder class only scopes the enum
            /// name. Neither the holder nor the enum is a ProtoMember, so none of these values is
            /// written with a Unit. Numbering starts at 1, so default(Type), which is 0, matches no
            /// named member.
            /// </summary>
            public enum Type
            {
                GROUP = 1,
                FULL_GROUP = 2,
                ENEMY_GROUP = 3,
                FULL_ENEMY_BACKUP_GROUP = 4,
                FULL_BACKUP_GROUP = 5
            }
        }
        /// <summary>
        /// Uses the same holder-class pattern as SpecEffect, referenced as Unit.SpecCondition.Type;
        /// its 0 value likewise has no name.
        /// </summary>
        public static class SpecCondition
        {
            public enum Type
            {
                INGAME_STAT = 1
            }
        }
        /// <summary>
        /// Unlike the two enums above, this one is declared directly on Unit and referenced as
        /// Unit.ENTER_TYPE. It also starts at 1, so a zero-initialised ENTER_TYPE holds an unnamed
        /// value.
        /// </summary>
        public enum ENTER_TYPE
        {
            BY_MOVE = 1,
            BY_BLOW = 2,
            BY_EARTHQUAKE = 3
        }

        /// <summary>
        /// Backing store for IExtensible. It has no ProtoMember, so the serializer never treats it
        /// as a field, and it stays null until an unknown tag is read or an extension is requested
        /// with creation allowed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through an
        /// IExtensible reference. Extensible.GetExtensionObject takes the field by ref so it can
        /// create the store and assign it when createIfMissing is true; with false it returns the
        /// current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          
            /// <summary>
            /// Nested in Unit, so its full name in code is Unit.FinisherSkill, while its contract
            /// name is "FinisherSkill". Each entry in Unit.finisher_skill is encoded as a
            /// length-prefixed sub-message.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinisherSkill")]
            public class FinisherSkill : global::ProtoBuf.IExtensible
            {
                public FinisherSkill() {}

                /// <summary>
                /// Unlike Unit.id, this id is optional with default 0, so an entry with id 0
                /// carries no id bytes.
                /// </summary>
                private uint _id = default(uint);
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(uint))]
                public uint id
                {
                    get { return _id; }
                    set { _id = value; }
                }

                /// <summary>
                /// msec_start and msec_cooldown are unsigned, so negative millisecond values cannot
                /// be stored; each is omitted when 0.
                /// </summary>
                private uint _msec_start = default(uint);
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msec_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(uint))]
                public uint msec_start
                {
                    get { return _msec_start; }
                    set { _msec_start = value; }
                }

                private uint _msec_cooldown = default(uint);
                [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msec_cooldown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(uint))]
                public uint msec_cooldown
                {
                    get { return _msec_cooldown; }
                    set { _msec_cooldown = value; }
                }

                /// <summary>
                /// As with Unit's bools, only true is written.
                /// </summary>
                private bool _cast_on_zero_target = default(bool);
                [global::System.ComponentModel.DefaultValue(default(bool))]
                [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cast_on_zero_target", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public bool cast_on_zero_target
                {
                    get { return _cast_on_zero_target; }
                    set { _cast_on_zero_target = value; }
                }

                /// <summary>
                /// A single uint under tag 5, omitted when 0.
                /// </summary>
                private uint _idspec = default(uint);
                [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idspec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(uint))]
                public uint idspec
                {
                    get { return _idspec; }
                    set { _idspec = value; }
                }

                /// <summary>
                /// Holds Grid points, each a sub-message under tag 6. Grid is nested one level
                /// deeper, as Unit.FinisherSkill.Grid, and decoding appends to this fixed list.
                /// </summary>
                private readonly List<Grid> _custom_grid = new List<Grid>();
                [global::ProtoBuf.ProtoMember(6, Name=@"custom_grid", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public List<Grid> custom_grid
                {
                    get { return _custom_grid; }
                }

                /// <summary>
                /// Each nested message has its own extension store, so unknown tags inside a
                /// FinisherSkill stay with that entry and not with the enclosing Unit.
                /// </summary>
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                  
                    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Grid")]
                    public class Grid : global::ProtoBuf.IExtensible
                    {
                        public Grid() {}

                        /// <summary>
                        /// x and y are signed and ZigZag-encoded, so the point (-1, 2) is written
                        /// as varints 1 and 4. The point (0, 0) writes no fields, but its Grid
                        /// entry still appears in the list as an empty sub-message.
                        /// </summary>
                        private int _x = default(int);
                        [global::System.ComponentModel.DefaultValue(default(int))]
                        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
                        public int x
                        {
                            get { return _x; }
                            set { _x = value; }
                        }

                        private int _y = default(int);
                        [global::System.ComponentModel.DefaultValue(default(int))]
                        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
                        public int y
                        {
                            get { return _y; }
                            set { _y = value; }
                        }

                        private global::ProtoBuf.IExtension extensionObject;
                        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
                    }
        
        }
            
            /// <summary>
            /// Declared in Unit beside FinisherSkill, not inside it, so its full name is
            /// Unit.GridOccupation.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GridOccupation")]
            public class GridOccupation : global::ProtoBuf.IExtensible
            {
                public GridOccupation() {}

                /// <summary>
                /// Signed offsets use ZigZag: offset_x = -2 is written as varint 3, and a zero
                /// offset is omitted.
                /// </summary>
                private int _offset_x = default(int);
                [global::System.ComponentModel.DefaultValue(default(int))]
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"offset_x", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
                public int offset_x
                {
                    get { return _offset_x; }
                    set { _offset_x = value; }
                }

                private int _offset_y = default(int);
                [global::System.ComponentModel.DefaultValue(default(int))]
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"offset_y", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
                public int offset_y
                {
                    get { return _offset_y; }
                    set { _offset_y = value; }
                }

                /// <summary>
                /// Each GridOccupation entry keeps its own store of unknown tags.
                /// </summary>
                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }
        }
  
    /// <summary>
    /// Carries a required id, an optional Targeting sub-message and a repeated list of
    /// SpatialOperation entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Tactic")]
    public class Tactic : global::ProtoBuf.IExtensible
    {
        public Tactic() {}

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Default null is paired with DefaultValue(null). A null targeting writes nothing, and a
        /// payload without tag 2 leaves it null, so readers must check it before use. When present,
        /// it decodes as a nested message whose own fields follow their defaults.
        /// </summary>
        private Tactic.Targeting _targeting = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targeting", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Tactic.Targeting targeting
        {
            get { return _targeting; }
            set { _targeting = value; }
        }

        /// <summary>
        /// Repeated sub-messages under tag 3. Wire order is kept on decode, and entries are
        /// appended to this fixed list.
        /// </summary>
        private readonly List<SpatialOperation> _spatial_func = new List<SpatialOperation>();
        [global::ProtoBuf.ProtoMember(3, Name=@"spatial_func", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SpatialOperation> spatial_func
        {
            get { return _spatial_func; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          
            /// <summary>
            /// Nested in Tactic and referenced as Tactic.Targeting.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Targeting")]
            public class Targeting : global::ProtoBuf.IExtensible
            {
                public Targeting() {}

                /// <summary>
                /// target_side and target_type are plain uints defaulting to 0; a 0 in either is
                /// left off the wire.
                /// </summary>
                private uint _target_side = default(uint);
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"target_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(uint))]
                public uint target_side
                {
                    get { return _target_side; }
                    set { _target_side = value; }
                }

                private uint _target_type = default(uint);
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"target_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(uint))]
                public uint target_type
                {
                    get { return _target_type; }
                    set { _target_type = value; }
                }

                /// <summary>
                /// Repeated signed ints with ZigZag and no packing: each value gets its own tag 3
                /// key, so [-1, 3] writes varints 1 and 6 in that order.
                /// </summary>
                private readonly List<int> _target_param = new List<int>();
                [global::ProtoBuf.ProtoMember(3, Name=@"target_param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
                public List<int> target_param
                {
                    get { return _target_param; }
                }

                /// <summary>
                /// Elements are Skill.AdditionalTargeting messages, each written as a
                /// length-prefixed entry under tag 4. protobuf-net can encode this list only if
                /// that type is itself a contract type.
                /// </summary>
                private readonly List<Skill.AdditionalTargeting> _additional_target = new List<Skill.AdditionalTargeting>();
                [global::ProtoBuf.ProtoMember(4, Name=@"additional_target", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public List<Skill.AdditionalTargeting> additional_target
                {
                    get { return _additional_target; }
                }

                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
              }
            
            /// <summary>
            /// Pairs a numeric op_code with string parameters. Parameters travel as text, so a
            /// numeric parameter is carried as characters rather than as a varint.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpatialOperation")]
            public class SpatialOperation : global::ProtoBuf.IExtensible
            {
                public SpatialOperation() {}

                /// <summary>
                /// An op_code of 0 is the default and is not written.
                /// </summary>
                private uint _op_code = default(uint);
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"op_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(uint))]
                public uint op_code
                {
                    get { return _op_code; }
                    set { _op_code = value; }
                }

                /// <summary>
                /// Each string is written as its own tag 2 entry in list order; an empty string
                /// element is still written, as a zero-length entry.
                /// </summary>
                private readonly List<string> _param = new List<string>();
                [global::ProtoBuf.ProtoMember(2, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public List<string> param
                {
                    get { return _param; }
                }

                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }
        }
  
    /// <summary>
    /// Holds a required id and an ordered list of Step entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Strategy")]
    public class Strategy : global::ProtoBuf.IExtensible
    {
        public Strategy() {}

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Steps are decoded in wire order and appended to this fixed list, so list order on the
        /// wire is the order in which steps appear after decoding.
        /// </summary>
        private readonly List<Step> _step = new List<Step>();
        [global::ProtoBuf.ProtoMember(2, Name=@"step", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Step> step
        {
            get { return _step; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          
            /// <summary>
            /// Nested in Strategy and referenced as Strategy.Step.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Step")]
            public class Step : global::ProtoBuf.IExtensible
            {
                public Step() {}

                /// <summary>
                /// Required, so it is written on every encode, even when 0. Unlike Unit.id_tactic
                /// (uint, TwosComplement), this is an int with ZigZag, so the value 5 goes on the
                /// wire as varint 10; the two fields share a name but not an encoding.
                /// </summary>
                private int _id_tactic;
                [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id_tactic", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
                public int id_tactic
                {
                    get { return _id_tactic; }
                    set { _id_tactic = value; }
                }

                /// <summary>
                /// Signed and ZigZag-encoded; 0 is omitted, and a negative value is stored as
                /// given.
                /// </summary>
                private int _duration_msec = default(int);
                [global::System.ComponentModel.DefaultValue(default(int))]
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"duration_msec", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
                public int duration_msec
                {
                    get { return _duration_msec; }
                    set { _duration_msec = value; }
                }

                /// <summary>
                /// Only true is written, under tag 3.
                /// </summary>
                private bool _escape_mode = default(bool);
                [global::System.ComponentModel.DefaultValue(default(bool))]
                [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"escape_mode", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public bool escape_mode
                {
                    get { return _escape_mode; }
                    set { _escape_mode = value; }
                }

                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
            }
        }
  
    /// <summary>
    /// A flat message with no lists or nested messages; only id is required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Conjuration")]
    public class Conjuration : global::ProtoBuf.IExtensible
    {
        public Conjuration() {}

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// model here is a string, whereas Unit.model is a uint, so the two cannot be copied across
        /// directly.
        /// </summary>
        private string _model = "";
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string model
        {
            get { return _model; }
            set { _model = value; }
        }

        /// <summary>
        /// skill and finisher_skill are single uint values here, whereas Unit.finisher_skill is a
        /// list of sub-messages.
        /// </summary>
        private uint _skill = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skill
        {
            get { return _skill; }
            set { _skill = value; }
        }

        private uint _finisher_skill = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"finisher_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint finisher_skill
        {
            get { return _finisher_skill; }
            set { _finisher_skill = value; }
        }

        /// <summary>
        /// Signed and ZigZag-encoded; 0 is the omitted default.
        /// </summary>
        private int _duration = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int duration
        {
            get { return _duration; }
            set { _duration = value; }
        }

        /// <summary>
        /// side and type default to 1 with a matching DefaultValue and follow the same rule as
        /// Unit.sex: 1 is left off the wire and decodes back as 1, while 0 is written explicitly.
        /// </summary>
        private uint _side = 1;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)1)]
        public uint side
        {
            get { return _side; }
            set { _side = value; }
        }

        private uint _buff = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint buff
        {
            get { return _buff; }
            set { _buff = value; }
        }

        private uint _type = 1;
        [global::System.ComponentModel.DefaultValue((uint)1)]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// type, param0 and param1 are all required, so every encode writes all three, even when they
    /// are 0; only index can be left off.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Treasure")]
    public class Treasure : global::ProtoBuf.IExtensible
    {
        public Treasure() {}

        private uint _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// param0 and param1 are signed and ZigZag-encoded, so param0 = -3 is written as varint 5.
        /// </summary>
        private int _param0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int param0
        {
            get { return _param0; }
            set { _param0 = value; }
        }

        private int _param1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }

        /// <summary>
        /// index is optional with default 0, so index 0 and an absent index decode the same.
        /// </summary>
        private int _index = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Every wire member here is optional with default 0, so an all-zero Attributes encodes to zero
    /// bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Attributes")]
    public class Attributes : global::ProtoBuf.IExtensible
    {
        public Attributes() {}

        public int patk, pdef, matk, mdef, pdodge, mdodge, block, critical, unmiss, uncritical;   // not on the wire: read only by BattleActor.SetInitHashValue

        /// <summary>
        /// hp and max_hp are independent fields; nothing in this class keeps hp at or below max_hp,
        /// or keeps either one non-negative.
        /// </summary>
        private int _hp = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private int _max_hp = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"max_hp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int max_hp
        {
            get { return _max_hp; }
            set { _max_hp = value; }
        }

        private int _attack = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack
        {
            get { return _attack; }
            set { _attack = value; }
        }

        private int _defense = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defense
        {
            get { return _defense; }
            set { _defense = value; }
        }

        private int _finisher_attack = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"finisher_attack", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int finisher_attack
        {
            get { return _finisher_attack; }
            set { _finisher_attack = value; }
        }

        private int _finisher_defense = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"finisher_defense", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int finisher_defense
        {
            get { return _finisher_defense; }
            set { _finisher_defense = value; }
        }

        /// <summary>
        /// level here is a uint on the wire under tag 7, separate from Unit's int level field.
        /// </summary>
        private uint _level = default(uint);
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// The percent fields are plain ints with no scale or range check in this class, so any int
        /// passes. ZigZag keeps negative values short: -10 is written as varint 19.
        /// </summary>
        private int _damage_addition_percent = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"damage_addition_percent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int damage_addition_percent
        {
            get { return _damage_addition_percent; }
            set { _damage_addition_percent = value; }
        }

        private int _damage_reduction_percent = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"damage_reduction_percent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int damage_reduction_percent
        {
            get { return _damage_reduction_percent; }
            set { _damage_reduction_percent = value; }
        }

        private int _critical_damage_addition_percent = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"critical_damage_addition_percent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int critical_damage_addition_percent
        {
            get { return _critical_damage_addition_percent; }
            set { _critical_damage_addition_percent = value; }
        }

        private int _critical_damage_reduction_percent = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"critical_damage_reduction_percent", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int critical_damage_reduction_percent
        {
            get { return _critical_damage_reduction_percent; }
            set { _critical_damage_reduction_percent = value; }
        }

        /// <summary>
        /// Follows the same rules as the percent fields above: signed, ZigZag-encoded, 0 omitted,
        /// no range check.
        /// </summary>
        private int _critical_rate = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"critical_rate", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int critical_rate
        {
            get { return _critical_rate; }
            set { _critical_rate = value; }
        }

        /// <summary>
        /// Attributes keeps its own store of unknown tags, so fields added to this message
        /// elsewhere survive a round trip through this class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
