/*
 * Defines the protobuf-net message contracts that carry tournament, buddy, card-fashion,
 * card-voice and boss-rush results. Each class is a plain data holder: private backing fields sit
 * behind public properties, and [ProtoMember] tags map those properties to protobuf field numbers.
 * The serializer builds an instance through its implicit parameterless constructor and then sets
 * properties, or fills the read-only lists through their getters, as tagged fields arrive. Classes
 * nest into one another: TournamentRankItems wraps TournamentRankItem, and the message classes
 * embed TournamentOpponents, TournamentReports, Consume, Treasure and db_character_* types. Every
 * class also implements IExtensible, so wire fields it does not recognise are kept rather than
 * dropped.
 */
namespace game.net.data.StoC
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using System.ComponentModel;
    
    /// <summary>
    /// One ranking row with five required scalar fields on tags 1 to 5. On the wire only the tag
    /// numbers and encodings identify fields, so renumbering a tag or changing its DataFormat
    /// breaks compatibility with whatever produces these bytes, while renaming the C# property does
    /// not.
    /// </summary>
    [Serializable, ProtoContract(Name="TournamentRankItem")]
    public class TournamentRankItem : IExtensible
    {
        private ulong _id;
        private string _name;
        private int _index;
        private uint _power;
        private int _level;
        /// <summary>
        /// Backing slot for protobuf-net extension data. It stays null until GetExtensionObject is
        /// asked to create it, and it holds any fields whose tags this class does not declare.
        /// </summary>
        private IExtension extensionObject;
        
        /// <summary>
        /// Because IsRequired is true, protobuf-net writes tag 1 even when the value is 0.
        /// TwosComplement on an unsigned ulong is an ordinary varint, so small ids take few bytes,
        /// and the full 64-bit range round-trips.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public ulong id
        {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Required string on tag 2, written as a length-prefixed UTF-8 field.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <summary>
        /// ZigZag maps signed values onto small unsigned varints, so negative values stay short.
        /// For example, 0 encodes as 0, -1 as 1, 1 as 2 and 2 as 4. The sender must use the same
        /// zigzag encoding, or the values decode wrongly.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="index", DataFormat=DataFormat.ZigZag)]
        public int index
        {
            get {
                return this._index;
            }
            set {
                this._index = value;
            }
        }
        
        /// <summary>
        /// Unsigned varint on tag 4. Values up to 127 fit in one byte, and the largest uint needs
        /// five bytes.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="power", DataFormat=DataFormat.TwosComplement)]
        public uint power
        {
            get {
                return this._power;
            }
            set {
                this._power = value;
            }
        }
        
        /// <summary>
        /// Uses the same zigzag encoding as index. A level of -3 is written as 5 and decodes back
        /// to -3.
        /// </summary>
        [ProtoMember(5, IsRequired=true, Name="level", DataFormat=DataFormat.ZigZag)]
        public int level
        {
            get {
                return this._level;
            }
            set {
                this._level = value;
            }
        }
        
        /// <summary>
        /// Passes the instance's private slot by reference to protobuf-net's Extensible helper.
        /// With createIfMissing true, the helper allocates storage and assigns it to
        /// extensionObject. With false, a slot that is still empty is not filled.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Wrapper that gives the ranking rows a message of their own, so another message can embed the
    /// whole list as one nested field.
    /// </summary>
    [Serializable, ProtoContract(Name="TournamentRankItems")]
    public class TournamentRankItems : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// The list is created together with the object and is never replaced, so callers and the
        /// deserializer always add to the same instance and never see null.
        /// </summary>
        private readonly List<TournamentRankItem> _items = new List<TournamentRankItem>();
        
        /// <summary>
        /// Repeated field with no setter. protobuf-net reads it through the getter and appends each
        /// decoded TournamentRankItem in wire order. Deserializing into an instance that already
        /// holds items therefore adds to them rather than replacing them. An empty list writes
        /// nothing.
        /// </summary>
        [ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
        public List<TournamentRankItem> items
        {
            get {
                return this._items;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// A required status code followed by three optional nested messages. Any of the nested parts
    /// may be absent, in which case its property stays null, so readers should test result and
    /// null-check each part before using it.
    /// </summary>
    [Serializable, ProtoContract(Name="SCTournamentEnter_0x160")]
    public class SCTournamentEnter_0x160 : IExtensible
    {
        private uint _result;
        private db_character_tournament _tournament;
        private TournamentOpponents _opponents;
        private TournamentReports _reports;
        private IExtension extensionObject;
        
        /// <summary>
        /// Required, so the code is on the wire even when it is 0. A decoded 0 therefore means the
        /// sender wrote 0, not that the field was missing.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result
        {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        /// <summary>
        /// DefaultValue(null) together with IsRequired false makes this an optional submessage.
        /// protobuf-net skips it when the property is null, and the property keeps null when tag 2
        /// is not received.
        /// </summary>
        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="tournament", DataFormat=DataFormat.Default)]
        public db_character_tournament tournament
        {
            get {
                return this._tournament;
            }
            set {
                this._tournament = value;
            }
        }
        
        [DefaultValue(null), ProtoMember(3, IsRequired=false, Name="opponents", DataFormat=DataFormat.Default)]
        public TournamentOpponents opponents
        {
            get {
                return this._opponents;
            }
            set {
                this._opponents = value;
            }
        }
        
        [DefaultValue(null), ProtoMember(4, IsRequired=false, Name="reports", DataFormat=DataFormat.Default)]
        public TournamentReports reports
        {
            get {
                return this._reports;
            }
            set {
                this._reports = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Carries a status code, an optional opponent list and a refresh timestamp on tags 1 to 3.
    /// </summary>
    [Serializable, ProtoContract(Name="SCTournamentRefreshOpponents_0x161")]
    public class SCTournamentRefreshOpponents_0x161 : IExtensible
    {
        private uint _result;
        private TournamentOpponents _opponents;
        private uint _last_refresh_time;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result
        {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="opponents", DataFormat=DataFormat.Default)]
        public TournamentOpponents opponents
        {
            get {
                return this._opponents;
            }
            set {
                this._opponents = value;
            }
        }
        
        /// <summary>
        /// Optional uint with default 0. A value of 0 is not written, so a received 0 and an absent
        /// tag both read back as 0, and readers cannot tell them apart.
        /// </summary>
        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="last_refresh_time", DataFormat=DataFormat.TwosComplement)]
        public uint last_refresh_time
        {
            get {
                return this._last_refresh_time;
            }
            set {
                this._last_refresh_time = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Tags here are 1, 2, 3, 4, 6 and 12, not a continuous run. Numbers missing from this class,
    /// such as 5, are not declared, so if the sender writes them they go into the extension slot
    /// instead of a property.
    /// </summary>
    [Serializable, ProtoContract(Name="SCTournamentChallenge_0x162")]
    public class SCTournamentChallenge_0x162 : IExtensible
    {
        private uint _result;
        private Consume _consume;
        private ulong _idopponent;
        private byte[] _data;
        private TournamentOpponents _opponents;
        private byte[] _battle_report;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result
        {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        /// <summary>
        /// Marked required on tag 2 and encoded as a nested length-delimited message. Unlike the
        /// scalar fields it has no default, so it stays null until it is set or decoded.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="consume", DataFormat=DataFormat.Default)]
        public Consume consume
        {
            get {
                return this._consume;
            }
            set {
                this._consume = value;
            }
        }
        
        [ProtoMember(3, IsRequired=true, Name="idopponent", DataFormat=DataFormat.TwosComplement)]
        public ulong idopponent
        {
            get {
                return this._idopponent;
            }
            set {
                this._idopponent = value;
            }
        }
        
        /// <summary>
        /// Optional raw bytes on tag 4. protobuf-net stores the payload as is without interpreting
        /// it, and leaves the property null when the tag is absent.
        /// </summary>
        [DefaultValue(null), ProtoMember(4, IsRequired=false, Name="data", DataFormat=DataFormat.Default)]
        public byte[] data
        {
            get {
                return this._data;
            }
            set {
                this._data = value;
            }
        }
        
        /// <summary>
        /// Declared on tag 6 here, even though the same TournamentOpponents field sits on tag 2 or
        /// 3 in the neighbouring classes. Each class numbers its own fields independently.
        /// </summary>
        [DefaultValue(null), ProtoMember(6, IsRequired=false, Name="opponents", DataFormat=DataFormat.Default)]
        public TournamentOpponents opponents
        {
            get {
                return this._opponents;
            }
            set {
                this._opponents = value;
            }
        }
        
        /// <summary>
        /// A second opaque byte payload, on tag 12. Like data, it is null unless the tag was
        /// present.
        /// </summary>
        [DefaultValue(null), ProtoMember(12, IsRequired=false, Name="battle_report", DataFormat=DataFormat.Default)]
        public byte[] battle_report
        {
            get {
                return this._battle_report;
            }
            set {
                this._battle_report = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Holds a single optional TournamentReports on tag 1. If the tag is absent, reports stays
    /// null.
    /// </summary>
    [Serializable, ProtoContract(Name="SCTournamentReports_0x163")]
    public class SCTournamentReports_0x163 : IExtensible
    {
        private TournamentReports _reports;
        private IExtension extensionObject;
        
        [DefaultValue(null), ProtoMember(1, IsRequired=false, Name="reports", DataFormat=DataFormat.Default)]
        public TournamentReports reports
        {
            get {
                return this._reports;
            }
            set {
                this._reports = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Its only declared member uses tag 2, and no member uses tag 1. A tag 1 field sent on the
    /// wire would therefore go to the extension slot, not to items.
    /// </summary>
    [Serializable, ProtoContract(Name="SCTournamentRankList_0x164")]
    public class SCTournamentRankList_0x164 : IExtensible
    {
        private TournamentRankItems _items;
        private IExtension extensionObject;
        
        /// <summary>
        /// Embeds the TournamentRankItems wrapper, so the rows are reached through items.items. The
        /// outer property is null when tag 2 is absent, while the inner list, once the wrapper
        /// exists, is never null.
        /// </summary>
        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="items", DataFormat=DataFormat.Default)]
        public TournamentRankItems items
        {
            get {
                return this._items;
            }
            set {
                this._items = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Every member here is optional, and the tags start at 5 and run to 11. An empty message
    /// decodes to null references, zero numbers and false, and none of these can be told apart from
    /// values that were sent explicitly.
    /// </summary>
    [Serializable, ProtoContract(Name="SCTournamentEnd_0x165")]
    public class SCTournamentEnd_0x165 : IExtensible
    {
        private db_character_tournament_report _report;
        private TournamentOpponents _opponents;
        private uint _last_coin_time;
        private uint _time_coin;
        private int _position;
        private bool _iswin;
        private uint _next_challenge_time;
        private IExtension extensionObject;
        
        /// <summary>
        /// Optional nested report on tag 5, encoded as a length-delimited submessage and left null
        /// when absent.
        /// </summary>
        [DefaultValue(null), ProtoMember(5, IsRequired=false, Name="report", DataFormat=DataFormat.Default)]
        public db_character_tournament_report report
        {
            get {
                return this._report;
            }
            set {
                this._report = value;
            }
        }
        
        [DefaultValue(null), ProtoMember(6, IsRequired=false, Name="opponents", DataFormat=DataFormat.Default)]
        public TournamentOpponents opponents
        {
            get {
                return this._opponents;
            }
            set {
                this._opponents = value;
            }
        }
        
        /// <summary>
        /// Optional uint timestamp field with default 0. It is not written when 0, and it reads
        /// back as 0 when absent.
        /// </summary>
        [DefaultValue(0L), ProtoMember(7, IsRequired=false, Name="last_coin_time", DataFormat=DataFormat.TwosComplement)]
        public uint last_coin_time
        {
            get {
                return this._last_coin_time;
            }
            set {
                this._last_coin_time = value;
            }
        }
        
        /// <summary>
        /// Same encoding as last_coin_time, on tag 8.
        /// </summary>
        [DefaultValue(0L), ProtoMember(8, IsRequired=false, Name="time_coin", DataFormat=DataFormat.TwosComplement)]
        public uint time_coin
        {
            get {
                return this._time_coin;
            }
            set {
                this._time_coin = value;
            }
        }
        
        /// <summary>
        /// Zigzag-encoded signed value with default 0. A position of 0 is omitted, -1 is written as
        /// 1, and 5 is written as 10.
        /// </summary>
        [DefaultValue(0), ProtoMember(9, IsRequired=false, Name="position", DataFormat=DataFormat.ZigZag)]
        public int position
        {
            get {
                return this._position;
            }
            set {
                this._position = value;
            }
        }
        
        /// <summary>
        /// Default false, so protobuf-net writes tag 10 only when the value is true. A missing tag
        /// therefore reads as false.
        /// </summary>
        [DefaultValue(false), ProtoMember(10, IsRequired=false, Name="iswin", DataFormat=DataFormat.Default)]
        public bool iswin
        {
            get {
                return this._iswin;
            }
            set {
                this._iswin = value;
            }
        }
        
        /// <summary>
        /// Optional uint on tag 11. A value of 0 is not written.
        /// </summary>
        [DefaultValue(0L), ProtoMember(11, IsRequired=false, Name="next_challenge_time", DataFormat=DataFormat.TwosComplement)]
        public uint next_challenge_time
        {
            get {
                return this._next_challenge_time;
            }
            set {
                this._next_challenge_time = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Three required unsigned fields on tags 1 to 3, followed by four optional fields with zero
    /// defaults on tags 4 to 7.
    /// </summary>
    [Serializable, ProtoContract(Name="SCTournamentBonus_0x166")]
    public class SCTournamentBonus_0x166 : IExtensible
    {
        private uint _result;
        private uint _type;
        private uint _id;
        private int _gold;
        private int _coin;
        private uint _last_coin_time;
        private uint _time_coin;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result
        {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        /// <summary>
        /// Required uint on tag 2, always written, including when it is 0.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
        public uint type
        {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [ProtoMember(3, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id
        {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Signed and zigzag-encoded, so a negative amount stays compact. For example, -10 is
        /// written as 19 and 10 as 20. A value of 0 is omitted and reads back as 0.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="gold", DataFormat=DataFormat.ZigZag)]
        public int gold
        {
            get {
                return this._gold;
            }
            set {
                this._gold = value;
            }
        }
        
        /// <summary>
        /// Same zigzag handling and zero default as gold, on tag 5.
        /// </summary>
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="coin", DataFormat=DataFormat.ZigZag)]
        public int coin
        {
            get {
                return this._coin;
            }
            set {
                this._coin = value;
            }
        }
        
        /// <summary>
        /// Carries the same pair of optional uint fields as SCTournamentEnd_0x165, but on tags 6
        /// and 7 instead of 7 and 8. The tag numbers differ between the two classes and must not be
        /// assumed to match.
        /// </summary>
        [DefaultValue(0L), ProtoMember(6, IsRequired=false, Name="last_coin_time", DataFormat=DataFormat.TwosComplement)]
        public uint last_coin_time
        {
            get {
                return this._last_coin_time;
            }
            set {
                this._last_coin_time = value;
            }
        }
        
        [DefaultValue(0L), ProtoMember(7, IsRequired=false, Name="time_coin", DataFormat=DataFormat.TwosComplement)]
        public uint time_coin
        {
            get {
                return this._time_coin;
            }
            set {
                this._time_coin = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// A required status code, a required Consume on tag 2, and an optional uint on tag 3.
    /// </summary>
    [Serializable, ProtoContract(Name="SCTournamentClearCD_0x167")]
    public class SCTournamentClearCD_0x167 : IExtensible
    {
        private uint _result;
        private Consume _consume;
        private uint _next_challenge_time;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result
        {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        [ProtoMember(2, IsRequired=true, Name="consume", DataFormat=DataFormat.Default)]
        public Consume consume
        {
            get {
                return this._consume;
            }
            set {
                this._consume = value;
            }
        }
        
        /// <summary>
        /// Optional with default 0. A value of 0 is not written, so absence and 0 read the same.
        /// </summary>
        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="next_challenge_time", DataFormat=DataFormat.TwosComplement)]
        public uint next_challenge_time
        {
            get {
                return this._next_challenge_time;
            }
            set {
                this._next_challenge_time = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Mixes two required scalars, a repeated list of TournamentCard and an optional
    /// TournamentOpponents.
    /// </summary>
    [Serializable, ProtoContract(Name="SCTournamentWantChallenge_0x168")]
    public class SCTournamentWantChallenge_0x168 : IExtensible
    {
        private uint _result;
        private ulong _idopponent;
        private TournamentOpponents _opponents;
        private IExtension extensionObject;
        /// <summary>
        /// The list is initialised at construction and has no setter, so cards is never null, and
        /// decoded entries are appended to it.
        /// </summary>
        private readonly List<TournamentCard> _cards = new List<TournamentCard>();
        
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result
        {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        [ProtoMember(2, IsRequired=true, Name="idopponent", DataFormat=DataFormat.TwosComplement)]
        public ulong idopponent
        {
            get {
                return this._idopponent;
            }
            set {
                this._idopponent = value;
            }
        }
        
        /// <summary>
        /// Repeated field on tag 3 with no IsRequired. An empty list writes nothing, and each
        /// TournamentCard goes on the wire as its own length-delimited entry.
        /// </summary>
        [ProtoMember(3, Name="cards", DataFormat=DataFormat.Default)]
        public List<TournamentCard> cards
        {
            get {
                return this._cards;
            }
        }
        
        [DefaultValue(null), ProtoMember(4, IsRequired=false, Name="opponents", DataFormat=DataFormat.Default)]
        public TournamentOpponents opponents
        {
            get {
                return this._opponents;
            }
            set {
                this._opponents = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Declares no fields. Serializing it yields only whatever extension data it holds, and any
    /// field received for it is kept in the extension slot.
    /// </summary>
    [Serializable, ProtoContract(Name="SCPlayerProgress_0x169")]
    public class SCPlayerProgress_0x169 : IExtensible
    {
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// A single repeated db_character_buddy list. An empty message decodes to an empty list, not
    /// null.
    /// </summary>
    [Serializable, ProtoContract(Name="SCBuddyEnter_0x16A")]
    public class SCBuddyEnter_0x16A : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Read-only and created with the object. Callers add entries to it, and deserialization
        /// appends entries in wire order.
        /// </summary>
        private readonly List<db_character_buddy> _buddys = new List<db_character_buddy>();
        
        [ProtoMember(1, Name="buddys", DataFormat=DataFormat.Default)]
        public List<db_character_buddy> buddys
        {
            get {
                return this._buddys;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Three required uint fields on tags 1 to 3. Each is written even when it is 0.
    /// </summary>
    [Serializable, ProtoContract(Name="SCCardFashionUse_0x16B")]
    public class SCCardFashionUse_0x16B : IExtensible
    {
        private uint _result;
        private uint _idcard_template;
        private uint _idcard_fashion;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result
        {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        [ProtoMember(2, IsRequired=true, Name="idcard_template", DataFormat=DataFormat.TwosComplement)]
        public uint idcard_template
        {
            get {
                return this._idcard_template;
            }
            set {
                this._idcard_template = value;
            }
        }
        
        [ProtoMember(3, IsRequired=true, Name="idcard_fashion", DataFormat=DataFormat.TwosComplement)]
        public uint idcard_fashion
        {
            get {
                return this._idcard_fashion;
            }
            set {
                this._idcard_fashion = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Besides the required status, id and Consume, it carries an optional Treasure on tag 4 that
    /// is null when not sent.
    /// </summary>
    [Serializable, ProtoContract(Name="SCCardFashionBuy_0x16C")]
    public class SCCardFashionBuy_0x16C : IExtensible
    {
        private uint _result;
        private uint _id;
        private Consume _consume;
        private Treasure _bonus;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result
        {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        [ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id
        {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [ProtoMember(3, IsRequired=true, Name="consume", DataFormat=DataFormat.Default)]
        public Consume consume
        {
            get {
                return this._consume;
            }
            set {
                this._consume = value;
            }
        }
        
        /// <summary>
        /// Optional submessage. protobuf-net skips it when null, and it stays null when tag 4 is
        /// absent.
        /// </summary>
        [DefaultValue(null), ProtoMember(4, IsRequired=false, Name="bonus", DataFormat=DataFormat.Default)]
        public Treasure bonus
        {
            get {
                return this._bonus;
            }
            set {
                this._bonus = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Four required fields. Tag 4 is a bool and is written as a one-byte varint, 0 or 1.
    /// </summary>
    [Serializable, ProtoContract(Name="SCCardVoice_0x16D")]
    public class SCCardVoice_0x16D : IExtensible
    {
        private uint _result;
        private uint _idcard_template;
        private uint _idcard_voice_language;
        private bool _use_special;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result
        {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        [ProtoMember(2, IsRequired=true, Name="idcard_template", DataFormat=DataFormat.TwosComplement)]
        public uint idcard_template
        {
            get {
                return this._idcard_template;
            }
            set {
                this._idcard_template = value;
            }
        }
        
        [ProtoMember(3, IsRequired=true, Name="idcard_voice_language", DataFormat=DataFormat.TwosComplement)]
        public uint idcard_voice_language
        {
            get {
                return this._idcard_voice_language;
            }
            set {
                this._idcard_voice_language = value;
            }
        }
        
        /// <summary>
        /// Because it is required, false is still written. An absent tag and an explicit false both
        /// read as false after decoding.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="use_special", DataFormat=DataFormat.Default)]
        public bool use_special
        {
            get {
                return this._use_special;
            }
            set {
                this._use_special = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Besides the required status code, it holds optional progress numbers, a repeated list of
    /// db_character_buddy on tag 3 and record-holder fields on tags 6 to 8.
    /// </summary>
    [Serializable, ProtoContract(Name="SCBossRushWantChallenge_0x170")]
    public class SCBossRushWantChallenge_0x170 : IExtensible
    {
        private uint _result;
        private uint _level;
        private uint _hp;
        private uint _hp_max;
        private ulong _record_iduser;
        /// <summary>
        /// Initialised to the empty string so that it matches DefaultValue(""). When tag 7 is not
        /// received, the property reads as "" instead of null. An empty name is also not written.
        /// </summary>
        private string _record_name = "";
        private uint _record_time;
        private IExtension extensionObject;
        private readonly List<db_character_buddy> _help_users = new List<db_character_buddy>();
        
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result
        {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        [DefaultValue(0L), ProtoMember(2, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
        public uint level
        {
            get {
                return this._level;
            }
            set {
                this._level = value;
            }
        }
        
        /// <summary>
        /// Read-only repeated field on tag 3, placed among the optional scalars. It is never null
        /// and is filled by appending.
        /// </summary>
        [ProtoMember(3, Name="help_users", DataFormat=DataFormat.Default)]
        public List<db_character_buddy> help_users
        {
            get {
                return this._help_users;
            }
        }
        
        /// <summary>
        /// Optional uint on tag 4 with default 0, paired with hp_max on tag 5. Each is omitted when
        /// 0 and reads back as 0 when absent.
        /// </summary>
        [DefaultValue(0L), ProtoMember(4, IsRequired=false, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public uint hp
        {
            get {
                return this._hp;
            }
            set {
                this._hp = value;
            }
        }
        
        [DefaultValue(0L), ProtoMember(5, IsRequired=false, Name="hp_max", DataFormat=DataFormat.TwosComplement)]
        public uint hp_max
        {
            get {
                return this._hp_max;
            }
            set {
                this._hp_max = value;
            }
        }
        
        [DefaultValue(0f), ProtoMember(6, IsRequired=false, Name="record_iduser", DataFormat=DataFormat.TwosComplement)]
        public ulong record_iduser
        {
            get {
                return this._record_iduser;
            }
            set {
                this._record_iduser = value;
            }
        }
        
        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="record_name", DataFormat=DataFormat.Default)]
        public string record_name
        {
            get {
                return this._record_name;
            }
            set {
                this._record_name = value;
            }
        }
        
        /// <summary>
        /// Optional uint on tag 8. A value of 0 is not written.
        /// </summary>
        [DefaultValue(0L), ProtoMember(8, IsRequired=false, Name="record_time", DataFormat=DataFormat.TwosComplement)]
        public uint record_time
        {
            get {
                return this._record_time;
            }
            set {
                this._record_time = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// A required status code plus optional level, a raw byte payload and a restart flag on tags 2
    /// to 4.
    /// </summary>
    [Serializable, ProtoContract(Name="SCBossRushChallenge_0x171")]
    public class SCBossRushChallenge_0x171 : IExtensible
    {
        private uint _result;
        private uint _level;
        private byte[] _data;
        private bool _isrestart;
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
        public uint result
        {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }
        
        [DefaultValue(0L), ProtoMember(2, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
        public uint level
        {
            get {
                return this._level;
            }
            set {
                this._level = value;
            }
        }
        
        /// <summary>
        /// Opaque bytes on tag 3. They stay null unless the tag is present, and protobuf-net does
        /// not interpret them.
        /// </summary>
        [DefaultValue(null), ProtoMember(3, IsRequired=false, Name="data", DataFormat=DataFormat.Default)]
        public byte[] data
        {
            get {
                return this._data;
            }
            set {
                this._data = value;
            }
        }
        
        /// <summary>
        /// Written only when true, because false matches the default. A message without tag 4 reads
        /// back as false.
        /// </summary>
        [DefaultValue(false), ProtoMember(4, IsRequired=false, Name="isrestart", DataFormat=DataFormat.Default)]
        public bool isrestart
        {
            get {
                return this._isrestart;
            }
            set {
                this._isrestart = value;
            }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
