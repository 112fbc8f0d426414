/*
 * Declares protobuf-net contracts for mail replies: a full mail list with attachments, a single
 * read id, and batches of ids for deletion and attachment collection. Each class maps its
 * properties to numbered tags, and every class keeps an extension store for unknown tags.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.net.data.StoC
{
    [Serializable, ProtoContract(Name = @"SCMailEnter_0x130")]
    public class SCMailEnter_0x130 : IExtensible
    {
        /// <summary>
        /// time is a required uint varint, written even when 0.
        /// </summary>
        private uint _time;
        [ProtoMember(1, IsRequired = true, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// mails and attachments are independent repeated fields that may differ in length; nothing
        /// in this contract pairs their entries by position.
        /// </summary>
        private readonly List<db_character_mail> _mails = new List<db_character_mail>();
        [ProtoMember(2, Name = @"mails", DataFormat = DataFormat.Default)]
        public List<db_character_mail> mails
        {
            get { return _mails; }
        }

        private readonly List<db_character_mail_attachment> _attachments = new List<db_character_mail_attachment>();
        [ProtoMember(3, Name = @"attachments", DataFormat = DataFormat.Default)]
        public List<db_character_mail_attachment> attachments
        {
            get { return _attachments; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SCMailRead_0x131")]
    public class SCMailRead_0x131 : IExtensible
    {
        private uint _idmail;
        [ProtoMember(1, IsRequired = true, Name = @"idmail", DataFormat = DataFormat.TwosComplement)]
        public uint idmail
        {
            get { return _idmail; }
            set { _idmail = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SCMailDelete_0x132")]
    public class SCMailDelete_0x132 : IExtensible
    {
        /// <summary>
        /// A List&lt;uint&gt; with TwosComplement and no IsPacked, so each id is written as its own
        /// tag-1 varint rather than as one packed block.
        /// </summary>
        private readonly List<uint> _idmails = new List<uint>();
        [ProtoMember(1, Name = @"idmails", DataFormat = DataFormat.TwosComplement)]
        public List<uint> idmails
        {
            get { return _idmails; }
        }

        private uint _count = default(uint);
        /// <summary>
        /// count is set separately from idmails.Count, and nothing here keeps the two equal; a
        /// count of 0 is not written.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"SCMailAttachmentsGet_0x133")]
    public class SCMailAttachmentsGet_0x133 : IExtensible
    {
        private readonly List<uint> _idmails = new List<uint>();
        [ProtoMember(1, Name = @"idmails", DataFormat = DataFormat.TwosComplement)]
        public List<uint> idmails
        {
            get { return _idmails; }
        }

        /// <summary>
        /// bonuses is an optional nested message, null when tag 2 is absent.
        /// </summary>
        private Treasures _bonuses = null;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"bonuses", DataFormat = DataFormat.Default)]
        public Treasures bonuses
        {
            get { return _bonuses; }
            set { _bonuses = value; }
        }

        private uint _count = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        public uint count
        {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        /// chests is a second repeated uint list on tag 4, encoded like idmails but filled
        /// independently of it.
        /// </summary>
        private readonly List<uint> _chests = new List<uint>();
        [ProtoMember(4, Name = @"chests", DataFormat = DataFormat.TwosComplement)]
        public List<uint> chests
        {
            get { return _chests; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
