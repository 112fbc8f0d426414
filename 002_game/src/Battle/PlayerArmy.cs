/*
 * Describes one player-side army slot as a protobuf-net message: grid position, a STATUS value,
 * the Unit it fields, card ids, role flags, an optional strategy, bubbles, attributes, summoned
 * NpcArmy entries, fashion card and duel rank. Tags 1 to 5 and 8 are required and written even at
 * their defaults. The rest are optional and left off the wire while they equal their DefaultValue,
 * or while their list is empty. BattleLegion holds these in its tag-1 list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Battle
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "PlayerArmy")]
    public class PlayerArmy : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A ZigZag signed coordinate as in NpcArmy, so -1 travels as 1. It is required, so 0 is
        /// still written.
        /// </summary>
        private int _x;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }

        private int _y;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }

        /// <summary>
        /// Required, so the status is always encoded. No STATUS member is 0, so a newly constructed
        /// PlayerArmy holds the unnamed value 0 until status is assigned.
        /// </summary>
        private PlayerArmy.STATUS _status;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public PlayerArmy.STATUS status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// The ProtoEnum attributes map each member to its wire value, ACTIVE to 1 and BACKUP to 2.
        /// Renumbering a member changes how stored statuses decode.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"STATUS")]
        public enum STATUS
		{

			[global::ProtoBuf.ProtoEnum(Name = @"ACTIVE", Value = 1)]
			ACTIVE = 1,

			[global::ProtoBuf.ProtoEnum(Name = @"BACKUP", Value = 2)]
			BACKUP = 2,

			// the battle code's name, numbered past BACKUP
			DEAD = 3
		}

        /// <summary>
        /// A required nested Unit message, which the contract expects to be present in every
        /// encoded army.
        /// </summary>
        private Unit _unit;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Unit unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// The template card id is required, so it is written even when 0. The same holds for
        /// idcard at tag 8, while idcard_fashion at tag 14 is optional and omitted at 0.
        /// </summary>
        private uint _idcard_template;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idcard_template
        {
            get { return _idcard_template; }
            set { _idcard_template = value; }
        }
        /// <summary>
        /// The three role flags (helper, npc and reinforcement) default to false, so only true is
        /// written. An absent tag reads as false.
        /// </summary>
        private bool _is_helper;
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"is_helper", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_helper
        {
            get { return _is_helper; }
            set { _is_helper = value; }
        }
        private bool _is_npc;
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"is_npc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_npc
        {
            get { return _is_npc; }
            set { _is_npc = value; }
        }
        private uint _idcard;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idcard
        {
            get { return _idcard; }
            set { _idcard = value; }
        }
        /// <summary>
        /// An optional strategy id. A value of 0 is not written and reads back as 0, so 0 doubles
        /// as "no strategy".
        /// </summary>
        private uint _idstrategy;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"idstrategy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idstrategy
        {
            get { return _idstrategy; }
            set { _idstrategy = value; }
        }

        private bool _is_reinforcement;
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"is_reinforcement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_reinforcement
        {
            get { return _is_reinforcement; }
            set { _is_reinforcement = value; }
        }
        /// <summary>
        /// Unsigned ids, not packed, so each one carries its own tag-11 key. Decoding appends to
        /// the existing list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _bubbles = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(11, Name = @"bubbles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> bubbles
        {
            get { return _bubbles; }
        }

        /// <summary>
        /// Defaults to null. Null writes nothing and an absent tag leaves null, so readers of a
        /// decoded army can find attributes null.
        /// </summary>
        private Attributes _attributes;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"attributes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Attributes attributes
        {
            get { return _attributes; }
            set { _attributes = value; }
        }
        /// <summary>
        /// Summoned armies use the NpcArmy contract, so each one can nest further summons. Entries
        /// keep list order across a round trip.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NpcArmy> _summon_army = new global::System.Collections.Generic.List<NpcArmy>();
        [global::ProtoBuf.ProtoMember(13, Name = @"summon_army", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NpcArmy> summon_army
        {
            get { return _summon_army; }
        }

        private uint _idcard_fashion;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"idcard_fashion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint idcard_fashion
        {
            get { return _idcard_fashion; }
            set { _idcard_fashion = value; }
        }
        /// <summary>
        /// Optional rank, omitted at 0. Its tag 15 differs from NpcArmy's tag 30 for the same name.
        /// </summary>
        private uint _duel_rank;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"duel_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint duel_rank
        {
            get { return _duel_rank; }
            set { _duel_rank = value; }
        }
        /// <summary>
        /// Holds undeclared tags so they survive re-serialization. GetExtensionObject creates the
        /// holder only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


	}
}
