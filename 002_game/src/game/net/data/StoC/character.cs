/*
 * Declares protobuf-net contracts for collection, quest report, card display and self-introduction
 * replies, each mapping its properties to numbered protobuf tags. The classes do not reference one
 * another. Each keeps an extension store so unknown tags survive a round trip.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCCollectionEnter_0x119")]
    public class SCCollectionEnter_0x119 : IExtensible
    {
        /// <summary>
        /// Where a backing field is declared has no effect on the wire, because protobuf-net orders
        /// fields by the ProtoMember tag on each property; _card_count below follows the same rule.
        /// </summary>
        private int _point;
        /// <summary>
        /// Repeated tag 1 with a getter-only list, so decoded entries are appended to this
        /// instance.
        /// </summary>
        private readonly List<db_character_accomplish> _accomplishs = new List<db_character_accomplish>();
        [ProtoMember(1, Name = @"accomplishs", DataFormat = DataFormat.Default)]
        public List<db_character_accomplish> accomplishs
        {
            get { return _accomplishs; }
        }

        private int _card_count;
        /// <summary>
        /// point and card_count are required ZigZag ints, written even when 0; for example, a point
        /// of -3 encodes as 5.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"point", DataFormat = DataFormat.ZigZag)]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"card_count", DataFormat = DataFormat.ZigZag)]
        public int card_count
        {
            get { return _card_count; }
            set { _card_count = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SCQuestReportGet_0x11A")]
    public class SCQuestReportGet_0x11A : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _idquest_sub;
        [ProtoMember(2, IsRequired = true, Name = @"idquest_sub", DataFormat = DataFormat.TwosComplement)]
        public uint idquest_sub
        {
            get { return _idquest_sub; }
            set { _idquest_sub = value; }
        }

        /// <summary>
        /// report is an optional nested message and stays null when tag 3 is absent; data is an
        /// unparsed byte array on tag 4.
        /// </summary>
        private db_quest_report _report = null;
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"report", DataFormat = DataFormat.Default)]
        public db_quest_report report
        {
            get { return _report; }
            set { _report = value; }
        }

        private byte[] _data = null;
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
        public byte[] data
        {
            get { return _data; }
            set { _data = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SCShowCard_0x11B")]
    public class SCShowCard_0x11B : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _idcard = default(uint);
        /// <summary>
        /// An idcard of 0 is not written and reads back the same as an absent card id.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"idcard", DataFormat = DataFormat.TwosComplement)]
        public uint idcard
        {
            get { return _idcard; }
            set { _idcard = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SCSelfIntroduction_0x11C")]
    public class SCSelfIntroduction_0x11C : IExtensible
    {
        private uint _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null. DefaultValue("") makes protobuf-net skip
        /// writing an empty intro, so an empty intro and a missing one both read back as "".
        /// </summary>
        private string _intro = @"";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"intro", DataFormat = DataFormat.Default)]
        public string intro
        {
            get { return _intro; }
            set { _intro = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
