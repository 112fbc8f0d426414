/*
 * Defines the protobuf-net message classes for battle data. SetupData holds the settings a battle
 * starts from, Report and FullReport carry lists of per-tick Action records, and Status holds wave
 * and unit snapshots. Each class is a plain property bag that protobuf-net reads and writes by its
 * numbered ProtoMember tags, so tag numbers and DataFormat choices fix the byte layout, not
 * property names. Optional scalars are skipped on write when equal to their DefaultValue, and they
 * keep their field initializer when absent on read, so those two must agree. Each class keeps
 * fields it does not recognize in an extension object, and protobuf-net writes them back out.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Battle
{

    /// <summary>
    /// Start-up message: idbattle, field and legion are required tags, and every other member is
    /// optional or repeated.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SetupData")]
    public class SetupData : global::ProtoBuf.IExtensible
    {
        private uint _idbattle;
        /// <summary>
        /// IsRequired makes protobuf-net write tag 1 on every serialize, even when the value is 0,
        /// instead of skipping it the way it skips optional defaults.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"idbattle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idbattle
        {
            get => _idbattle;
            set => _idbattle = value;
        }
        private Battle.Field _field;
        /// <summary>
        /// Written under tag 2 as a length-prefixed nested message, with its own tags inside.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"field", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Battle.Field field
        {
            get => _field;
            set => _field = value;
        }

        /// <summary>
        /// The list is created once and has no setter, so protobuf-net fills it with Add when
        /// reading, and callers must add to it rather than replace it. Each element goes out as its
        /// own tag-3 entry in list order, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Battle.WaveData> _wave = new global::System.Collections.Generic.List<Battle.WaveData>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"wave", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Battle.WaveData> wave
        {
            get => _wave;
        }

        private Battle.BattleLegion _legion;
        /// <summary>
        /// Required like idbattle and field, so tag 4 is written on every serialize.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"legion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Battle.BattleLegion legion
        {
            get => _legion;
            set => _legion = value;
        }
        private uint _scenario_start;
        /// <summary>
        /// Optional with DefaultValue 0: a value of 0 is left off the wire, and a reader that finds
        /// no tag 6 keeps the field's initial 0, so both ends agree without sending the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"scenario_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint scenario_start
        {
            get => _scenario_start;
            set => _scenario_start = value;
        }
        private int _field_time;
        /// <summary>
        /// ZigZag maps signed values to small unsigned ones (0→0, -1→1, 1→2, -2→3), so -1 costs one
        /// byte instead of the ten a plain signed varint takes. Writer and reader must use the same
        /// format for this tag.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"field_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int field_time
        {
            get => _field_time;
            set => _field_time = value;
        }
        private bool _block_enemy;
        /// <summary>
        /// Bools go out as a varint 0 or 1. False equals the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"block_enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool block_enemy
        {
            get => _block_enemy;
            set => _block_enemy = value;
        }
        private bool _time_attack;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"time_attack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool time_attack
        {
            get => _time_attack;
            set => _time_attack = value;
        }
        private int _msec_wave_refresh_delay;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"msec_wave_refresh_delay", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int msec_wave_refresh_delay
        {
            get => _msec_wave_refresh_delay;
            set => _msec_wave_refresh_delay = value;
        }
        private int _msec_tick_interval;
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"msec_tick_interval", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int msec_tick_interval
        {
            get => _msec_tick_interval;
            set => _msec_tick_interval = value;
        }
        private uint _battle_type;
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"battle_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battle_type
        {
            get => _battle_type;
            set => _battle_type = value;
        }
        private string _cond_info = "";
        /// <summary>
        /// Initialized to the same empty string named in DefaultValue, so an empty value is not
        /// written, and a message without tag 14 reads back as empty rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"cond_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cond_info
        {
            get => _cond_info;
            set => _cond_info = value;
        }
        private uint _rand_seed;
        /// <summary>
        /// Unsigned varint, 7 bits per byte: 0 to 127 takes one byte, values below 16384 take two,
        /// and values of 2^28 or more take five.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"rand_seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rand_seed
        {
            get => _rand_seed;
            set => _rand_seed = value;
        }
        private uint _survive_score;
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"survive_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint survive_score
        {
            get => _survive_score;
            set => _survive_score = value;
        }
        /// <summary>
        /// The initializer 1 must stay equal to DefaultValue((uint)1). A writer omits mode when it
        /// is 1, and a reader that finds no tag 17 keeps whatever the initializer set. If the
        /// initializer were 0, a sent 1 would arrive as 0. Setting mode to 0 does get written,
        /// since 0 differs from the default.
        /// </summary>
        private uint _mode = (uint)1;
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((uint)1)]
        public uint mode
        {
            get => _mode;
            set => _mode = value;
        }
        private bool _as_pvp;
        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"as_pvp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool as_pvp
        {
            get => _as_pvp;
            set => _as_pvp = value;
        }

        /// <summary>
        /// Holds unrecognized fields from a read, created lazily through GetExtensionObject.
        /// protobuf-net writes its contents back on serialize, so tags this class does not declare
        /// pass through a read-then-write unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface member, so it is reached only through an IExtensible reference. With
        /// createIfMissing false it hands back the current value, which is null if nothing unknown
        /// was read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Report message: every member is optional or repeated, so an empty Report serializes to zero
    /// bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Report")]
    public class Report : global::ProtoBuf.IExtensible
    {
        private uint _result;
        /// <summary>
        /// Declared as uint rather than RESULT, so protobuf-net passes any number through
        /// unchecked. 0 is the unset default and is not written, and the RESULT values start at 1.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get => _result;
            set => _result = value;
        }
        private uint _last_tick;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"last_tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint last_tick
        {
            get => _last_tick;
            set => _last_tick = value;
        }

        /// <summary>
        /// Actions are kept in list order. protobuf-net appends on read, so merging into an
        /// existing Report adds to the entries already present rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Battle.Report.Action> _action = new global::System.Collections.Generic.List<Battle.Report.Action>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Battle.Report.Action> action
        {
            get => _action;
        }

        private bool _record_ai_action;
        /// <summary>
        /// False is the default and is not written, so an unset flag and a false flag read back the
        /// same.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"record_ai_action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool record_ai_action
        {
            get => _record_ai_action;
            set => _record_ai_action = value;
        }
        private string _md5_checksum = "";
        /// <summary>
        /// Same empty-string rule as cond_info: an empty checksum is not sent and reads back as
        /// empty, not null.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"md5_checksum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string md5_checksum
        {
            get => _md5_checksum;
            set => _md5_checksum = value;
        }
        private uint _version;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint version
        {
            get => _version;
            set => _version = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// One recorded operation: tick is its only required field. The message does not tie any
        /// other field to a particular op value, so all fields can be set together.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Action")]
        public class Action : global::ProtoBuf.IExtensible
        {
            private uint _tick;
            /// <summary>
            /// Required, so tick 0 is still written. Every other Action field is optional and
            /// dropped at its default.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint tick
            {
                get => _tick;
                set => _tick = value;
            }
            private uint _side;
            /// <summary>
            /// side 0 and actor_index 0 equal their defaults and are not sent. A reader still sees
            /// 0 because the backing fields start at 0.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint side
            {
                get => _side;
                set => _side = value;
            }
            private uint _actor_index;
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"actor_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint actor_index
            {
                get => _actor_index;
                set => _actor_index = value;
            }
            private uint _op;
            /// <summary>
            /// Declared as uint, so protobuf-net does not check it against OP_TYPE. 0 is the
            /// default and is not an OP_TYPE member, so an Action read without tag 4 has an op
            /// outside that enum.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"op", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint op
            {
                get => _op;
                set => _op = value;
            }

            /// <summary>
            /// A path of points kept in list order. Each Vec2 is its own tag-5 nested message, and
            /// Vec2 always writes both coordinates, so a step at (0,0) still costs bytes.
            /// </summary>
            private readonly global::System.Collections.Generic.List<Battle.Report.Action.Vec2> _steps = new global::System.Collections.Generic.List<Battle.Report.Action.Vec2>();
            [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"steps", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Battle.Report.Action.Vec2> steps
            {
                get => _steps;
            }

            private uint _finisher_index;
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"finisher_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint finisher_index
            {
                get => _finisher_index;
                set => _finisher_index = value;
            }
            private Battle.Report.Action.Vec2 _backup_pos;
            /// <summary>
            /// A nested message with DefaultValue null: it is left off when null and reads back as
            /// null when tag 7 is absent, so readers need a null check before using its x or y.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"backup_pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public Battle.Report.Action.Vec2 backup_pos
            {
                get => _backup_pos;
                set => _backup_pos = value;
            }
            private bool _enable_flag;
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"enable_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool enable_flag
            {
                get => _enable_flag;
                set => _enable_flag = value;
            }
            private uint _direction_index;
            [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"direction_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint direction_index
            {
                get => _direction_index;
                set => _direction_index = value;
            }
            private uint _target_side;
            /// <summary>
            /// target_side and target_actor_index default to 0 and are dropped at 0, like side and
            /// actor_index.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"target_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint target_side
            {
                get => _target_side;
                set => _target_side = value;
            }
            private uint _target_actor_index;
            [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"target_actor_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint target_actor_index
            {
                get => _target_actor_index;
                set => _target_actor_index = value;
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

            /// <summary>
            /// Integer point used by steps and backup_pos. Both coordinates are required, so each
            /// is written even when 0.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Vec2")]
            public class Vec2 : global::ProtoBuf.IExtensible
            {
                private int _x;
                /// <summary>
                /// Plain signed varint: a negative coordinate is sign-extended to 64 bits and takes
                /// ten bytes, whereas UnitStatus.x uses ZigZag. Switching the format changes the
                /// bytes and breaks reading of already-stored data.
                /// </summary>
                [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public int x
                {
                    get => _x;
                    set => _x = value;
                }
                private int _y;
                [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                public int y
                {
                    get => _y;
                    set => _y = value;
                }

                private global::ProtoBuf.IExtension extensionObject;
                global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

            /// <summary>
            /// Wire values for Action.op. ProtoEnum pins each name to its number, so the numbers
            /// must stay fixed, not the member order.
            /// </summary>
            [global::ProtoBuf.ProtoContractAttribute(Name=@"OP_TYPE")]
            public enum OP_TYPE
            {
                [global::ProtoBuf.ProtoEnum(Name=@"ACTION_MOVE", Value=1)]
                ACTION_MOVE = 1,
                [global::ProtoBuf.ProtoEnum(Name=@"ACTION_FINISHER", Value=2)]
                ACTION_FINISHER = 2,
                [global::ProtoBuf.ProtoEnum(Name=@"ACTION_BACKUP", Value=3)]
                ACTION_BACKUP = 3,
                [global::ProtoBuf.ProtoEnum(Name=@"ACTION_AI_ENABLE", Value=4)]
                ACTION_AI_ENABLE = 4,
                [global::ProtoBuf.ProtoEnum(Name=@"ACTION_AUTO_FINISHER", Value=5)]
                ACTION_AUTO_FINISHER = 5,
                [global::ProtoBuf.ProtoEnum(Name=@"ACTION_MANUAL_TARGET", Value=6)]
                ACTION_MANUAL_TARGET = 6,
                [global::ProtoBuf.ProtoEnum(Name=@"ACTION_MANUAL_MOVE", Value=7)]
                ACTION_MANUAL_MOVE = 7,
                [global::ProtoBuf.ProtoEnum(Name=@"ACTION_MANUAL_FINISHER", Value=8)]
                ACTION_MANUAL_FINISHER = 8
            }

            // the battle code's names for the OP_TYPE values
            public enum ActionAI
            {
                /// <summary>
                /// Each alias takes its OP_TYPE constant's value, so (uint)ActionAI.Move is 1, the
                /// same as ACTION_MOVE, and either can be stored in op.
                /// </summary>
                Move = OP_TYPE.ACTION_MOVE,
                Finisher = OP_TYPE.ACTION_FINISHER
            }
            public enum ActionManual
            {
                Move = OP_TYPE.ACTION_MANUAL_MOVE,
                Finisher = OP_TYPE.ACTION_MANUAL_FINISHER,
                BackUp = OP_TYPE.ACTION_BACKUP,
                /// <summary>
                /// AutoMove carries value 4, the same as ACTION_AI_ENABLE, even though the names
                /// differ. ACTION_MANUAL_TARGET (6) has no alias in either enum.
                /// </summary>
                AutoMove = OP_TYPE.ACTION_AI_ENABLE,
                AutoFinisher = OP_TYPE.ACTION_AUTO_FINISHER
            }
        }
        /// <summary>
        /// Values 1 to 4 for Report.result. None of them is 0, the field's unset default.
        /// </summary>
        [global::ProtoBuf.ProtoContractAttribute(Name=@"RESULT")]
        public enum RESULT
        {
            [global::ProtoBuf.ProtoEnum(Name=@"WIN", Value=1)]
            WIN = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"FAILED", Value=2)]
            FAILED = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"SURRENDER", Value=3)]
            SURRENDER = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"REPORT_ERROR", Value=4)]
            REPORT_ERROR = 4
        }

        // the battle code's name for the RESULT values
        public enum Result
        {
            /// <summary>
            /// eWin is 1, the value of RESULT.WIN. The other RESULT values have no alias here.
            /// </summary>
            eWin = RESULT.WIN
        }

    }

    /// <summary>
    /// Wraps only a list of Report.Action, reusing the same Action message as Report.action, so
    /// those entries can be carried without Report's other fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FullReport")]
    public class FullReport : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Readonly and filled by Add, like Report.action. An empty list writes nothing, so an
        /// empty FullReport is zero bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Battle.Report.Action> _full_action = new global::System.Collections.Generic.List<Battle.Report.Action>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"full_action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Battle.Report.Action> full_action
        {
            get => _full_action;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Snapshot message: wave index, two time counters, survive_score and a list of per-wave unit
    /// status. All members are optional or repeated.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Status")]
    public class Status : global::ProtoBuf.IExtensible
    {
        private uint _wave_index;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"wave_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint wave_index
        {
            get => _wave_index;
            set => _wave_index = value;
        }
        private uint _current_msec;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"current_msec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint current_msec
        {
            get => _current_msec;
            set => _current_msec = value;
        }
        private uint _total_msec;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"total_msec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint total_msec
        {
            get => _total_msec;
            set => _total_msec = value;
        }

        /// <summary>
        /// WaveStatus holds no index of its own, so list position is all that tells entries apart.
        /// Reordering the list changes which entry sits where.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Battle.Status.WaveStatus> _wave_unit_status = new global::System.Collections.Generic.List<Battle.Status.WaveStatus>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"wave_unit_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Battle.Status.WaveStatus> wave_unit_status
        {
            get => _wave_unit_status;
        }

        private uint _survive_score;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"survive_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint survive_score
        {
            get => _survive_score;
            set => _survive_score = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        /// <summary>
        /// Per-unit entry used in all three WaveStatus lists. Every member is optional and dropped
        /// at 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UnitStatus")]
        public class UnitStatus : global::ProtoBuf.IExtensible
        {
            private int _x;
            /// <summary>
            /// ZigZag keeps small negative positions short: x = -3 encodes as 5, one byte. x = 0 is
            /// the default and is not written.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int x
            {
                get => _x;
                set => _x = value;
            }
            private int _y;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int y
            {
                get => _y;
                set => _y = value;
            }
            private uint _hp;
            /// <summary>
            /// hp 0 is not written, and a missing tag 3 reads as 0, so a unit sent with 0 and a
            /// unit sent with no hp look the same after a round trip.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint hp
            {
                get => _hp;
                set => _hp = value;
            }
            private uint _spawn_time;
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"spawn_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(uint))]
            public uint spawn_time
            {
                get => _spawn_time;
                set => _spawn_time = value;
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Splits one entry's units into enemy, ally and neutral lists, each a separately tagged
        /// repeated UnitStatus.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"WaveStatus")]
        public class WaveStatus : global::ProtoBuf.IExtensible
        {

            /// <summary>
            /// All three lists are readonly and filled by Add. protobuf-net routes each incoming
            /// element by tag 1, 2 or 3 into the matching list, so entries stay in their own list
            /// even if the tags arrive interleaved.
            /// </summary>
            private readonly global::System.Collections.Generic.List<Battle.Status.UnitStatus> _enemy_status = new global::System.Collections.Generic.List<Battle.Status.UnitStatus>();
            [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"enemy_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Battle.Status.UnitStatus> enemy_status
            {
                get => _enemy_status;
            }

            private readonly global::System.Collections.Generic.List<Battle.Status.UnitStatus> _ally_status = new global::System.Collections.Generic.List<Battle.Status.UnitStatus>();
            [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"ally_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Battle.Status.UnitStatus> ally_status
            {
                get => _ally_status;
            }

            private readonly global::System.Collections.Generic.List<Battle.Status.UnitStatus> _neutral_status = new global::System.Collections.Generic.List<Battle.Status.UnitStatus>();
            [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"neutral_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<Battle.Status.UnitStatus> neutral_status
            {
                get => _neutral_status;
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
