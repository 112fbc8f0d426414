/*
 * Pairs an idcard with an idslot as two unsigned members of a protobuf-net message, tags 1 and 2,
 * with plain get and set accessors.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC {
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_card_strategy")]
    public partial class db_character_card_strategy : ProtoBuf.IExtensible {
        public db_character_card_strategy() {}
        
        private uint _idcard;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcard
        {
            get { return _idcard; }
            set { _idcard = value; }
        }
        private uint _idslot;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idslot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idslot
        {
            get { return _idslot; }
            set { _idslot = value; }
        }
        /// <summary>
        /// The extension store starts null and is created on demand through
        /// Extensible.GetExtensionObject, so a message carrying only tags 1 and 2 need not hold
        /// one.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
