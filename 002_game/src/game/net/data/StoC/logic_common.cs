/*
 * Declares thirteen protobuf-net message contracts in the game.net.data.StoC namespace, each a
 * plain property bag whose public properties map to numbered protobuf fields. Data passes through
 * them only by way of the protobuf-net serializer, which reads field numbers and wire formats from
 * the ProtoMember attributes, fills the private backing fields through the setters when reading,
 * and reads them back through the getters when writing. No class refers to another or holds static
 * state, so there is no required call order. Each class keeps its own extension store, so fields
 * it does not declare are kept when a message is read and written again.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.net.data.StoC
{
    /// <summary>
    /// Serializable also allows .NET binary serialization. The ProtoContract name is used for
    /// schema naming only: the wire carries field numbers, never names. Renaming a property is
    /// therefore harmless, but changing a ProtoMember number breaks compatibility with every peer
    /// that still uses the old number.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_team")]
    public class db_character_team : IExtensible
    {
        /// <summary>
        /// Each backing field starts at its type's default. protobuf-net runs the parameterless
        /// constructor before reading, so a field missing from the incoming bytes keeps that
        /// default.
        /// </summary>
        private uint _id;
        /// <summary>
        /// TwosComplement on an unsigned member is a plain varint, seven bits per byte. For
        /// example, 150 becomes 0x96 0x01, preceded by the tag byte 0x08 (field 1, wire type 0).
        /// With IsRequired false and DefaultValue 0, a zero id is not written at all, and the
        /// reader still ends up with 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// role1 through role5 take field numbers 2 to 6 in order. Keeping those numbers fixed
        /// matters more than the property order in the class.
        /// </summary>
        private uint _role1;
        [ProtoMember(2, IsRequired = false, Name = @"role1", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint role1
        {
            get { return _role1; }
            set { _role1 = value; }
        }
        private uint _role2;
        [ProtoMember(3, IsRequired = false, Name = @"role2", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint role2
        {
            get { return _role2; }
            set { _role2 = value; }
        }
        private uint _role3;
        [ProtoMember(4, IsRequired = false, Name = @"role3", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint role3
        {
            get { return _role3; }
            set { _role3 = value; }
        }
        private uint _role4;
        [ProtoMember(5, IsRequired = false, Name = @"role4", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint role4
        {
            get { return _role4; }
            set { _role4 = value; }
        }
        private uint _role5;
        [ProtoMember(6, IsRequired = false, Name = @"role5", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint role5
        {
            get { return _role5; }
            set { _role5 = value; }
        }
        /// <summary>
        /// adviser1 through adviser5 continue the numbering at fields 7 to 11. Like the role slots,
        /// a zero value costs no bytes on the wire.
        /// </summary>
        private uint _adviser1;
        [ProtoMember(7, IsRequired = false, Name = @"adviser1", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint adviser1
        {
            get { return _adviser1; }
            set { _adviser1 = value; }
        }
        private uint _adviser2;
        [ProtoMember(8, IsRequired = false, Name = @"adviser2", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint adviser2
        {
            get { return _adviser2; }
            set { _adviser2 = value; }
        }
        private uint _adviser3;
        [ProtoMember(9, IsRequired = false, Name = @"adviser3", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint adviser3
        {
            get { return _adviser3; }
            set { _adviser3 = value; }
        }
        private uint _adviser4;
        [ProtoMember(10, IsRequired = false, Name = @"adviser4", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint adviser4
        {
            get { return _adviser4; }
            set { _adviser4 = value; }
        }
        private uint _adviser5;
        [ProtoMember(11, IsRequired = false, Name = @"adviser5", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint adviser5
        {
            get { return _adviser5; }
            set { _adviser5 = value; }
        }
        /// <summary>
        /// Field 12 has the tag (12 &lt;&lt; 3) | 0 = 96, or 0x60, which still fits in one byte.
        /// The role positions pair with role1 to role5 only by their numbering; the code does not
        /// link them in any other way.
        /// </summary>
        private uint _role1_pos;
        [ProtoMember(12, IsRequired = false, Name = @"role1_pos", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint role1_pos
        {
            get { return _role1_pos; }
            set { _role1_pos = value; }
        }
        private uint _role2_pos;
        [ProtoMember(13, IsRequired = false, Name = @"role2_pos", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint role2_pos
        {
            get { return _role2_pos; }
            set { _role2_pos = value; }
        }
        private uint _role3_pos;
        [ProtoMember(14, IsRequired = false, Name = @"role3_pos", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint role3_pos
        {
            get { return _role3_pos; }
            set { _role3_pos = value; }
        }
        private uint _role4_pos;
        [ProtoMember(15, IsRequired = false, Name = @"role4_pos", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint role4_pos
        {
            get { return _role4_pos; }
            set { _role4_pos = value; }
        }
        /// <summary>
        /// Field 16 is the first number whose tag no longer fits in one byte. (16 &lt;&lt; 3) | 0 =
        /// 128, encoded as 0x80 0x01, so each non-zero role5_pos costs one byte more in its tag
        /// than fields 1 to 15.
        /// </summary>
        private uint _role5_pos;
        [ProtoMember(16, IsRequired = false, Name = @"role5_pos", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint role5_pos
        {
            get { return _role5_pos; }
            set { _role5_pos = value; }
        }
        /// <summary>
        /// Holds any fields read from the wire that this class does not declare. protobuf-net
        /// writes them back on serialization, so newer peers' data is not lost when it passes
        /// through this type.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the store on first use only when createIfMissing
        /// is true. Otherwise it returns whatever is already in the field, which can be null when
        /// no unknown fields were read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Mixes signed counters, which are encoded ZigZag, with unsigned values, which are encoded as
    /// plain varints. Switching a member between int and uint would also require changing its
    /// DataFormat, or the reader and writer would decode different numbers.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_tournament")]
    public class db_character_tournament : IExtensible
    {
        /// <summary>
        /// ZigZag maps n to (n &lt;&lt; 1) ^ (n &gt;&gt; 31), so -1 becomes 1, 1 becomes 2 and -2
        /// becomes 3. Small negative positions therefore take one byte. A negative int in
        /// TwosComplement would take ten bytes.
        /// </summary>
        private int _position;
        [ProtoMember(1, IsRequired = false, Name = @"position", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int position
        {
            get { return _position; }
            set { _position = value; }
        }
        private int _challenge_count;
        [ProtoMember(2, IsRequired = false, Name = @"challenge_count", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int challenge_count
        {
            get { return _challenge_count; }
            set { _challenge_count = value; }
        }
        /// <summary>
        /// The time-like members here are uint, so they cannot go below zero. Values up to 2^32 - 1
        /// fit in at most five varint bytes.
        /// </summary>
        private uint _next_challenge_time;
        [ProtoMember(3, IsRequired = false, Name = @"next_challenge_time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint next_challenge_time
        {
            get { return _next_challenge_time; }
            set { _next_challenge_time = value; }
        }
        private uint _last_coin_time;
        [ProtoMember(4, IsRequired = false, Name = @"last_coin_time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint last_coin_time
        {
            get { return _last_coin_time; }
            set { _last_coin_time = value; }
        }
        private uint _time_coin;
        [ProtoMember(5, IsRequired = false, Name = @"time_coin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint time_coin
        {
            get { return _time_coin; }
            set { _time_coin = value; }
        }
        private uint _last_refresh_time;
        [ProtoMember(6, IsRequired = false, Name = @"last_refresh_time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint last_refresh_time
        {
            get { return _last_refresh_time; }
            set { _last_refresh_time = value; }
        }
        /// <summary>
        /// weekly_challenge_count is encoded like challenge_count. Both are signed, so a negative
        /// value round-trips rather than wrapping around.
        /// </summary>
        private int _weekly_challenge_count;
        [ProtoMember(7, IsRequired = false, Name = @"weekly_challenge_count", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int weekly_challenge_count
        {
            get { return _weekly_challenge_count; }
            set { _weekly_challenge_count = value; }
        }
        private uint _weekly_bonus;
        [ProtoMember(8, IsRequired = false, Name = @"weekly_bonus", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint weekly_bonus
        {
            get { return _weekly_bonus; }
            set { _weekly_bonus = value; }
        }
        private uint _daily_bonus;
        [ProtoMember(9, IsRequired = false, Name = @"daily_bonus", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint daily_bonus
        {
            get { return _daily_bonus; }
            set { _daily_bonus = value; }
        }
        /// <summary>
        /// Starts as "" instead of null, so a message with no field 10 still yields a non-null
        /// string for callers.
        /// </summary>
        private string _opponent_ids = "";
        /// <summary>
        /// A string is written as length-delimited UTF-8. Because DefaultValue is "", an empty
        /// string is skipped on write and comes back as "" on read.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"opponent_ids", DataFormat = DataFormat.Default), DefaultValue("")]
        public string opponent_ids
        {
            get { return _opponent_ids; }
            set { _opponent_ids = value; }
        }
        private int _last_position;
        [ProtoMember(11, IsRequired = false, Name = @"last_position", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int last_position
        {
            get { return _last_position; }
            set { _last_position = value; }
        }
        private int _career_position;
        [ProtoMember(12, IsRequired = false, Name = @"career_position", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int career_position
        {
            get { return _career_position; }
            set { _career_position = value; }
        }
        /// <summary>
        /// A 64-bit varint, so values at or above 2^63 take the full ten bytes on the wire.
        /// </summary>
        private ulong _career_bonus_got;
        [ProtoMember(13, IsRequired = false, Name = @"career_bonus_got", DataFormat = DataFormat.TwosComplement), DefaultValue(default(float))]
        public ulong career_bonus_got
        {
            get { return _career_bonus_got; }
            set { _career_bonus_got = value; }
        }
        private uint _defence_coin;
        [ProtoMember(14, IsRequired = false, Name = @"defence_coin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint defence_coin
        {
            get { return _defence_coin; }
            set { _defence_coin = value; }
        }
        /// <summary>
        /// Extension store as in db_character_team. Unknown tournament fields survive
        /// re-serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Each report stores both a position and my_position as separate signed fields. The class does
    /// not derive either one from the other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_tournament_report")]
    public class db_character_tournament_report : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// idreport and opponent_id are 64-bit unsigned, unlike the 32-bit id at field 1. Values
        /// above uint.MaxValue need more than five varint bytes.
        /// </summary>
        private ulong _idreport;
        [ProtoMember(2, IsRequired = false, Name = @"idreport", DataFormat = DataFormat.TwosComplement), DefaultValue(default(float))]
        public ulong idreport
        {
            get { return _idreport; }
            set { _idreport = value; }
        }
        /// <summary>
        /// time is a 32-bit unsigned varint, the same encoding as the time members in the other
        /// contracts here.
        /// </summary>
        private uint _time;
        [ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        private ulong _opponent_id;
        [ProtoMember(4, IsRequired = false, Name = @"opponent_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(float))]
        public ulong opponent_id
        {
            get { return _opponent_id; }
            set { _opponent_id = value; }
        }
        /// <summary>
        /// A bool is encoded as a varint of 0 or 1. With DefaultValue false, false is omitted. true
        /// at field 5 is written as 0x28 0x01, since (5 &lt;&lt; 3) | 0 = 40 = 0x28.
        /// </summary>
        private bool _isattack;
        [ProtoMember(5, IsRequired = false, Name = @"isattack", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool isattack
        {
            get { return _isattack; }
            set { _isattack = value; }
        }
        private bool _iswin;
        [ProtoMember(6, IsRequired = false, Name = @"iswin", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool iswin
        {
            get { return _iswin; }
            set { _iswin = value; }
        }
        /// <summary>
        /// Same empty-string rule as opponent_ids: missing or empty both read back as "".
        /// </summary>
        private string _name = "";
        [ProtoMember(7, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default), DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// level and battle_score are signed with ZigZag encoding. Here level is int, while the
        /// weapon contract's level is uint with plain varint encoding, so the two are not
        /// interchangeable on the wire.
        /// </summary>
        private int _level;
        [ProtoMember(8, IsRequired = false, Name = @"level", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _battle_score;
        [ProtoMember(9, IsRequired = false, Name = @"battle_score", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int battle_score
        {
            get { return _battle_score; }
            set { _battle_score = value; }
        }
        /// <summary>
        /// position at field 10 and my_position at field 11 both use ZigZag, so -1 is one byte for
        /// either.
        /// </summary>
        private int _position;
        [ProtoMember(10, IsRequired = false, Name = @"position", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int position
        {
            get { return _position; }
            set { _position = value; }
        }
        private int _my_position;
        [ProtoMember(11, IsRequired = false, Name = @"my_position", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int my_position
        {
            get { return _my_position; }
            set { _my_position = value; }
        }
        /// <summary>
        /// Extension store for unknown report fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Three unsigned members at fields 1 to 3. A buy_count of 0 is not written, so a fresh entry
    /// may carry only id and item_id.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_tournament_shop")]
    public class db_character_tournament_shop : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _item_id;
        [ProtoMember(2, IsRequired = false, Name = @"item_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
        /// <summary>
        /// buy_count is unsigned, so the wire cannot carry a negative count here.
        /// </summary>
        private uint _buy_count;
        [ProtoMember(3, IsRequired = false, Name = @"buy_count", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint buy_count
        {
            get { return _buy_count; }
            set { _buy_count = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// point and floor are signed and ZigZag-encoded, while time is an unsigned varint. A point of
    /// -3 encodes as 5 in one byte.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_tower_battle")]
    public class db_character_tower_battle : IExtensible
    {
        private int _point;
        [ProtoMember(1, IsRequired = false, Name = @"point", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }
        private int _floor;
        [ProtoMember(2, IsRequired = false, Name = @"floor", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int floor
        {
            get { return _floor; }
            set { _floor = value; }
        }
        private uint _time;
        [ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// Extension store for unknown tower battle fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// got is a bool at field 2 with default false. An entry with got false carries only its id on
    /// the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_tower_bonus")]
    public class db_character_tower_bonus : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private bool _got;
        [ProtoMember(2, IsRequired = false, Name = @"got", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool got
        {
            get { return _got; }
            set { _got = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// status is a plain uint. Its allowed values are not checked or limited by this class.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_tower_quest")]
    public class db_character_tower_quest : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Any uint round-trips unchanged, so interpreting the status number is up to the code that
        /// reads it.
        /// </summary>
        private uint _status;
        [ProtoMember(2, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint status
        {
            get { return _status; }
            set { _status = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Fields 1 and 2 use the same numbers and types as db_character_training_seat, and start_time
    /// adds field 3.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_training")]
    public class db_character_training : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idtraining;
        [ProtoMember(2, IsRequired = false, Name = @"idtraining", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint idtraining
        {
            get { return _idtraining; }
            set { _idtraining = value; }
        }
        private uint _start_time;
        [ProtoMember(3, IsRequired = false, Name = @"start_time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Bytes from a db_character_training read fine as this type. The extra start_time field lands
    /// in extensionObject and is written out again on serialization.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_training_seat")]
    public class db_character_training_seat : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idtraining;
        [ProtoMember(2, IsRequired = false, Name = @"idtraining", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint idtraining
        {
            get { return _idtraining; }
            set { _idtraining = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// type is unsigned, while param0 and count are signed with ZigZag. A count of -1 is encoded as
    /// the single value 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_treasure")]
    public class db_character_treasure : IExtensible
    {
        private uint _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _param0;
        [ProtoMember(2, IsRequired = false, Name = @"param0", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int param0
        {
            get { return _param0; }
            set { _param0 = value; }
        }
        private int _count;
        [ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// Extension store for unknown treasure fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Eleven unsigned members at fields 1 to 11, so every tag fits in one byte. Zero-valued
    /// members are omitted, which keeps a low-level weapon's message small.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_weapon")]
    public class db_character_weapon : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idweapon_template;
        [ProtoMember(2, IsRequired = false, Name = @"idweapon_template", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint idweapon_template
        {
            get { return _idweapon_template; }
            set { _idweapon_template = value; }
        }
        /// <summary>
        /// exp and level are independent fields. Nothing in this class keeps them consistent with
        /// each other.
        /// </summary>
        private uint _exp;
        [ProtoMember(3, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private uint _level;
        [ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// spec1 through spec6 take field numbers 5 to 10 in order.
        /// </summary>
        private uint _spec1;
        [ProtoMember(5, IsRequired = false, Name = @"spec1", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint spec1
        {
            get { return _spec1; }
            set { _spec1 = value; }
        }
        private uint _spec2;
        [ProtoMember(6, IsRequired = false, Name = @"spec2", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint spec2
        {
            get { return _spec2; }
            set { _spec2 = value; }
        }
        private uint _spec3;
        [ProtoMember(7, IsRequired = false, Name = @"spec3", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint spec3
        {
            get { return _spec3; }
            set { _spec3 = value; }
        }
        private uint _spec4;
        [ProtoMember(8, IsRequired = false, Name = @"spec4", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint spec4
        {
            get { return _spec4; }
            set { _spec4 = value; }
        }
        private uint _spec5;
        [ProtoMember(9, IsRequired = false, Name = @"spec5", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint spec5
        {
            get { return _spec5; }
            set { _spec5 = value; }
        }
        private uint _spec6;
        [ProtoMember(10, IsRequired = false, Name = @"spec6", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint spec6
        {
            get { return _spec6; }
            set { _spec6 = value; }
        }
        /// <summary>
        /// five_star_spec is a separate field 11 and is not one of the numbered spec slots.
        /// </summary>
        private uint _five_star_spec;
        [ProtoMember(11, IsRequired = false, Name = @"five_star_spec", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint five_star_spec
        {
            get { return _five_star_spec; }
            set { _five_star_spec = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// count is a signed int with ZigZag encoding, unlike the unsigned buy_count in the tournament
    /// shop contract.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_weapon_advanced_material")]
    public class db_character_weapon_advanced_material : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _count;
        [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.ZigZag), DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// Extension store for unknown material fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Two unsigned members. An entry whose idweapon_enchant is 0 is written with its id alone.
    /// </summary>
    [Serializable, ProtoContract(Name = @"db_character_weapon_enchant")]
    public class db_character_weapon_enchant : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _idweapon_enchant;
        [ProtoMember(2, IsRequired = false, Name = @"idweapon_enchant", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint idweapon_enchant
        {
            get { return _idweapon_enchant; }
            set { _idweapon_enchant = value; }
        }
        private IExtension extensionObject;
        /// <summary>
        /// Extension store for unknown enchant fields, so they are kept through a read and write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
