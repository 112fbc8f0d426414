/*
 * Describes a legion's battle loadout as protobuf-net messages. LegionData holds nine repeated
 * fields, tags 1 through 9: the Unit, Skill, SpecialityData, BuffData, Tactic, Treasure,
 * Conjuration and Strategy entries in use, plus SpecialityOverride entries. SpecialityOverride
 * wraps a single repeated list of uint ids so that a whole id set can be one element of tag 9.
 * Every list is getter-only and created at construction, so neither a fresh nor a decoded instance
 * has a null list, and an empty list writes nothing. Each class keeps unread tags in its own
 * extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Battle
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "SpecialityOverride")]
    public class SpecialityOverride : object, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Ids go out as plain varints, so values under 128 take one byte and 300 takes two. The
        /// field is not marked packed, so each id is written under its own tag-1 key.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _idspec = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name = @"idspec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> idspec
        {
            get { return _idspec; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "LegionData")]
    public class LegionData : object, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag numbers are each field's wire identity. Renumbering or reusing one makes stored data
        /// decode into the wrong list, for example units landing in used_skill if tags 1 and 2 were
        /// swapped.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Unit> _used_unit = new global::System.Collections.Generic.List<Unit>();
        [global::ProtoBuf.ProtoMember(1, Name = @"used_unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Unit> used_unit
        {
            get { return _used_unit; }
        }

        /// <summary>
        /// Repeated entries are written and read in list order, so the order of skills survives a
        /// round trip.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Skill> _used_skill = new global::System.Collections.Generic.List<Skill>();
        [global::ProtoBuf.ProtoMember(2, Name = @"used_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Skill> used_skill
        {
            get { return _used_skill; }
        }


        private readonly global::System.Collections.Generic.List<SpecialityData> _used_speciality = new global::System.Collections.Generic.List<SpecialityData>();
        [global::ProtoBuf.ProtoMember(3, Name = @"used_speciality", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SpecialityData> used_speciality
        {
            get { return _used_speciality; }
        }

        private readonly global::System.Collections.Generic.List<BuffData> _used_buff = new global::System.Collections.Generic.List<BuffData>();
        [global::ProtoBuf.ProtoMember(4, Name = @"used_buff", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BuffData> used_buff
        {
            get { return _used_buff; }
        }

        private readonly global::System.Collections.Generic.List<Tactic> _used_tactic = new global::System.Collections.Generic.List<Tactic>();
        [global::ProtoBuf.ProtoMember(5, Name = @"used_tactic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Tactic> used_tactic
        {
            get { return _used_tactic; }
        }

        private readonly global::System.Collections.Generic.List<Treasure> _used_treasures = new global::System.Collections.Generic.List<Treasure>();
        [global::ProtoBuf.ProtoMember(6, Name = @"used_treasures", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Treasure> used_treasures
        {
            get { return _used_treasures; }
        }

        private readonly global::System.Collections.Generic.List<Conjuration> _used_conjurations = new global::System.Collections.Generic.List<Conjuration>();
        [global::ProtoBuf.ProtoMember(7, Name = @"used_conjurations", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Conjuration> used_conjurations
        {
            get { return _used_conjurations; }
        }


        private readonly global::System.Collections.Generic.List<Strategy> _used_strategy = new global::System.Collections.Generic.List<Strategy>();
        [global::ProtoBuf.ProtoMember(8, Name = @"used_strategy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Strategy> used_strategy
        {
            get { return _used_strategy; }
        }
        /// <summary>
        /// Holds a list of lists. Each element is a nested SpecialityOverride message, because a
        /// bare repeated uint cannot hold one id set per entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SpecialityOverride> _spec_override = new global::System.Collections.Generic.List<SpecialityOverride>();
        [global::ProtoBuf.ProtoMember(9, Name = @"spec_override", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SpecialityOverride> spec_override
        {
            get { return _spec_override; }
        }
        /// <summary>
        /// Stores tags not declared in this class. The extension object is created only when a
        /// caller passes createIfMissing true, and passing this field by ref stores the new
        /// instance here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
