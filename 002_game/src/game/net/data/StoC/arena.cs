/*
 * Declares the protobuf-net message contracts for arena replies. Each property is bound to a
 * numbered protobuf tag, and protobuf-net reads and writes fields by those tags rather than by
 * declaration order. ArenaReports wraps a repeated list of report records, so SCArenaEnter_0x120
 * and SCArenaReports_0x123 can each embed it as one optional nested field. Several messages carry
 * byte[] payloads that this code passes through unparsed. Every class keeps an extension object,
 * so fields with tags it does not declare survive a read and write round trip.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.net.data.StoC
{
    /// <summary>
    /// Holds nothing but a repeated list. Wrapping the list in its own message lets an outer
    /// message tell an absent field (null) from an empty list, which a bare repeated field cannot
    /// do: an empty wrapper is written as a zero-length field, while a null one is not written at
    /// all.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ArenaReports")]
    public class ArenaReports : IExtensible
    {
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net appends decoded items to
        /// this instance; merging into an object that already holds reports adds to them instead of
        /// replacing them.
        /// </summary>
        private readonly List<db_character_arena_report> _reports = new List<db_character_arena_report>();
        /// <summary>
        /// With no IsRequired or DefaultValue here, an empty list writes nothing, and each element
        /// is written as its own length-prefixed tag-1 entry.
        /// </summary>
        [ProtoMember(1, Name = @"reports", DataFormat = DataFormat.Default)]
        public List<db_character_arena_report> reports
        {
            get { return _reports; }
        }

        /// <summary>
        /// Store for fields whose tags this contract does not declare, kept so they can be written
        /// back out unchanged.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the store on demand only when createIfMissing is
        /// true; otherwise the result can be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only result is required; the other seventeen fields, tags 2 to 18, are optional, so a reply
    /// can carry just the result code.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCArenaEnter_0x120")]
    public class SCArenaEnter_0x120 : IExtensible
    {
        private uint _result;
        /// <summary>
        /// On a uint, TwosComplement is a plain varint, so values below 128 take one byte (5 is
        /// 0x05). IsRequired makes protobuf-net write the field even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private db_character_arena _arena = null;
        /// <summary>
        /// DefaultValue(null) with IsRequired false means that when arena is null nothing is
        /// written for tag 2, and after a read without that tag it stays null, so readers must
        /// check before use.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"arena", DataFormat = DataFormat.Default)]
        public db_character_arena arena
        {
            get { return _arena; }
            set { _arena = value; }
        }

        /// <summary>
        /// Carried as a length-delimited blob; this contract does not interpret the bytes, so their
        /// structure has to be decoded separately.
        /// </summary>
        private byte[] _opponents_data = null;
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"opponents_data", DataFormat = DataFormat.Default)]
        public byte[] opponents_data
        {
            get { return _opponents_data; }
            set { _opponents_data = value; }
        }

        /// <summary>
        /// Because this is the nested ArenaReports wrapper, a null value and an empty report list
        /// stay distinct on the wire.
        /// </summary>
        private ArenaReports _reports = null;
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"reports", DataFormat = DataFormat.Default)]
        public ArenaReports reports
        {
            get { return _reports; }
            set { _reports = value; }
        }

        private uint _rank = default(uint);
        /// <summary>
        /// DefaultValue(default(uint)) makes protobuf-net skip rank when it is 0, so a sent 0 and a
        /// missing field both read back as 0.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _score = default(int);
        /// <summary>
        /// ZigZag keeps negative scores short: -1 encodes as 1 and 1 encodes as 2, one byte each,
        /// whereas a two's-complement varint would spend ten bytes on -1.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"score", DataFormat = DataFormat.ZigZag)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        private int _index = default(int);
        /// <summary>
        /// Uses the same ZigZag encoding as score; 0 is the default and is not written.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"index", DataFormat = DataFormat.ZigZag)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

        private uint _power = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(8, IsRequired = false, Name = @"power", DataFormat = DataFormat.TwosComplement)]
        public uint power
        {
            get { return _power; }
            set { _power = value; }
        }

        /// <summary>
        /// battle_rank and battle_score use tags 9 and 10 here, but SCArenaRefreshOpponents_0x121
        /// gives the same names tags 4 and 5. Tag numbers belong to each message and are not
        /// shared.
        /// </summary>
        private uint _battle_rank = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(9, IsRequired = false, Name = @"battle_rank", DataFormat = DataFormat.TwosComplement)]
        public uint battle_rank
        {
            get { return _battle_rank; }
            set { _battle_rank = value; }
        }

        private int _battle_score = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(10, IsRequired = false, Name = @"battle_score", DataFormat = DataFormat.ZigZag)]
        public int battle_score
        {
            get { return _battle_score; }
            set { _battle_score = value; }
        }

        private uint _start_time = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(11, IsRequired = false, Name = @"start_time", DataFormat = DataFormat.TwosComplement)]
        public uint start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }

        private uint _next_daily_time = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(12, IsRequired = false, Name = @"next_daily_time", DataFormat = DataFormat.TwosComplement)]
        public uint next_daily_time
        {
            get { return _next_daily_time; }
            set { _next_daily_time = value; }
        }

        private byte[] _rank_settings_data = null;
        [DefaultValue(null)]
        [ProtoMember(13, IsRequired = false, Name = @"rank_settings_data", DataFormat = DataFormat.Default)]
        public byte[] rank_settings_data
        {
            get { return _rank_settings_data; }
            set { _rank_settings_data = value; }
        }

        /// <summary>
        /// field_display and the four ids below sit on tags 14 to 18. SCArenaRefresh_0x127 repeats
        /// them on tags 3 to 7, so copying values between the two messages must map by property,
        /// not by tag number.
        /// </summary>
        private BattleFieldDisplayInfo _field_display = null;
        [DefaultValue(null)]
        [ProtoMember(14, IsRequired = false, Name = @"field_display", DataFormat = DataFormat.Default)]
        public BattleFieldDisplayInfo field_display
        {
            get { return _field_display; }
            set { _field_display = value; }
        }

        private uint _idfield = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(15, IsRequired = false, Name = @"idfield", DataFormat = DataFormat.TwosComplement)]
        public uint idfield
        {
            get { return _idfield; }
            set { _idfield = value; }
        }

        private uint _idweather = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(16, IsRequired = false, Name = @"idweather", DataFormat = DataFormat.TwosComplement)]
        public uint idweather
        {
            get { return _idweather; }
            set { _idweather = value; }
        }

        private uint _idfield_next = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(17, IsRequired = false, Name = @"idfield_next", DataFormat = DataFormat.TwosComplement)]
        public uint idfield_next
        {
            get { return _idfield_next; }
            set { _idfield_next = value; }
        }

        private uint _idweather_next = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(18, IsRequired = false, Name = @"idweather_next", DataFormat = DataFormat.TwosComplement)]
        public uint idweather_next
        {
            get { return _idweather_next; }
            set { _idweather_next = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// result and consume are declared required ahead of the optional fields, unlike
    /// SCArenaEnter_0x120, which has no consume at all.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCArenaRefreshOpponents_0x121")]
    public class SCArenaRefreshOpponents_0x121 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// With no initializer, _consume stays null until it is assigned or read from a message.
        /// </summary>
        private Consume _consume;
        [ProtoMember(2, IsRequired = true, Name = @"consume", DataFormat = DataFormat.Default)]
        public Consume consume
        {
            get { return _consume; }
            set { _consume = value; }
        }

        private byte[] _opponents_data = null;
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"opponents_data", DataFormat = DataFormat.Default)]
        public byte[] opponents_data
        {
            get { return _opponents_data; }
            set { _opponents_data = value; }
        }

        /// <summary>
        /// The same names appear in SCArenaEnter_0x120, but here they are tags 4 and 5; a 0 rank or
        /// score is omitted.
        /// </summary>
        private uint _battle_rank = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name = @"battle_rank", DataFormat = DataFormat.TwosComplement)]
        public uint battle_rank
        {
            get { return _battle_rank; }
            set { _battle_rank = value; }
        }

        private int _battle_score = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"battle_score", DataFormat = DataFormat.ZigZag)]
        public int battle_score
        {
            get { return _battle_score; }
            set { _battle_score = value; }
        }

        private uint _last_refresh_time = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(6, IsRequired = false, Name = @"last_refresh_time", DataFormat = DataFormat.TwosComplement)]
        public uint last_refresh_time
        {
            get { return _last_refresh_time; }
            set { _last_refresh_time = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has three required fields, result, consume and the 64-bit idopponent, followed by optional
    /// payloads.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCArenaChallenge_0x122")]
    public class SCArenaChallenge_0x122 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private Consume _consume;
        [ProtoMember(2, IsRequired = true, Name = @"consume", DataFormat = DataFormat.Default)]
        public Consume consume
        {
            get { return _consume; }
            set { _consume = value; }
        }

        /// <summary>
        /// A ulong varint takes one to ten bytes depending on size; for example, 300 encodes as the
        /// two bytes 0xAC 0x02.
        /// </summary>
        private ulong _idopponent;
        [ProtoMember(3, IsRequired = true, Name = @"idopponent", DataFormat = DataFormat.TwosComplement)]
        public ulong idopponent
        {
            get { return _idopponent; }
            set { _idopponent = value; }
        }

        /// <summary>
        /// data, report and battle_end are separate opaque byte arrays, and each is left out of the
        /// output when null.
        /// </summary>
        private byte[] _data = null;
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
        public byte[] data
        {
            get { return _data; }
            set { _data = value; }
        }

        private ulong _idreport = default(ulong);
        /// <summary>
        /// An idreport of 0 is never written and reads back the same as an absent one.
        /// </summary>
        [DefaultValue(default(ulong))]
        [ProtoMember(5, IsRequired = false, Name = @"idreport", DataFormat = DataFormat.TwosComplement)]
        public ulong idreport
        {
            get { return _idreport; }
            set { _idreport = value; }
        }

        private byte[] _report = null;
        [DefaultValue(null)]
        [ProtoMember(6, IsRequired = false, Name = @"report", DataFormat = DataFormat.Default)]
        public byte[] report
        {
            get { return _report; }
            set { _report = value; }
        }

        private byte[] _battle_end = null;
        [DefaultValue(null)]
        [ProtoMember(7, IsRequired = false, Name = @"battle_end", DataFormat = DataFormat.Default)]
        public byte[] battle_end
        {
            get { return _battle_end; }
            set { _battle_end = value; }
        }

        private uint _run_time = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(8, IsRequired = false, Name = @"run_time", DataFormat = DataFormat.TwosComplement)]
        public uint run_time
        {
            get { return _run_time; }
            set { _run_time = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no required fields, so an instance with reports null serializes to nothing beyond any
    /// extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCArenaReports_0x123")]
    public class SCArenaReports_0x123 : IExtensible
    {
        private ArenaReports _reports = null;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"reports", DataFormat = DataFormat.Default)]
        public ArenaReports reports
        {
            get { return _reports; }
            set { _reports = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All three fields are required and none has a default, so command and next_daily_time are
    /// written even when 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCArenaRankList_0x124")]
    public class SCArenaRankList_0x124 : IExtensible
    {
        private uint _command;
        [ProtoMember(1, IsRequired = true, Name = @"command", DataFormat = DataFormat.TwosComplement)]
        public uint command
        {
            get { return _command; }
            set { _command = value; }
        }

        /// <summary>
        /// Unlike the optional blobs elsewhere, _data has no null initializer or DefaultValue
        /// attribute.
        /// </summary>
        private byte[] _data;
        [ProtoMember(2, IsRequired = true, Name = @"data", DataFormat = DataFormat.Default)]
        public byte[] data
        {
            get { return _data; }
            set { _data = value; }
        }

        private uint _next_daily_time;
        [ProtoMember(3, IsRequired = true, Name = @"next_daily_time", DataFormat = DataFormat.TwosComplement)]
        public uint next_daily_time
        {
            get { return _next_daily_time; }
            set { _next_daily_time = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Only result is required; idreport and opponents_data are omitted when they are 0 or null.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCArenaWantRevenge_0x125")]
    public class SCArenaWantRevenge_0x125 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private ulong _idreport = default(ulong);
        [DefaultValue(default(ulong))]
        [ProtoMember(2, IsRequired = false, Name = @"idreport", DataFormat = DataFormat.TwosComplement)]
        public ulong idreport
        {
            get { return _idreport; }
            set { _idreport = value; }
        }

        private byte[] _opponents_data = null;
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"opponents_data", DataFormat = DataFormat.Default)]
        public byte[] opponents_data
        {
            get { return _opponents_data; }
            set { _opponents_data = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mirrors the field-display part of SCArenaEnter_0x120 under lower tag numbers (3 to 7),
    /// together with its own required result.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCArenaRefresh_0x127")]
    public class SCArenaRefresh_0x127 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _next_daily_time = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"next_daily_time", DataFormat = DataFormat.TwosComplement)]
        public uint next_daily_time
        {
            get { return _next_daily_time; }
            set { _next_daily_time = value; }
        }

        private BattleFieldDisplayInfo _field_display = null;
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"field_display", DataFormat = DataFormat.Default)]
        public BattleFieldDisplayInfo field_display
        {
            get { return _field_display; }
            set { _field_display = value; }
        }

        private uint _idfield = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name = @"idfield", DataFormat = DataFormat.TwosComplement)]
        public uint idfield
        {
            get { return _idfield; }
            set { _idfield = value; }
        }

        private uint _idweather = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"idweather", DataFormat = DataFormat.TwosComplement)]
        public uint idweather
        {
            get { return _idweather; }
            set { _idweather = value; }
        }

        private uint _idfield_next = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(6, IsRequired = false, Name = @"idfield_next", DataFormat = DataFormat.TwosComplement)]
        public uint idfield_next
        {
            get { return _idfield_next; }
            set { _idfield_next = value; }
        }

        private uint _idweather_next = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(7, IsRequired = false, Name = @"idweather_next", DataFormat = DataFormat.TwosComplement)]
        public uint idweather_next
        {
            get { return _idweather_next; }
            set { _idweather_next = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// result and consume keep tags 1 and 2 here, the same tags they have in
    /// SCArenaRefreshOpponents_0x121 and SCArenaChallenge_0x122.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SCArenaChallengeBuy_0x128")]
    public class SCArenaChallengeBuy_0x128 : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private Consume _consume;
        [ProtoMember(2, IsRequired = true, Name = @"consume", DataFormat = DataFormat.Default)]
        public Consume consume
        {
            get { return _consume; }
            set { _consume = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
