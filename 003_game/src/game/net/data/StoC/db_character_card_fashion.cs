/*
 * Wraps one id and an in_use flag as a protobuf-net message with tags 1 and 2; the properties are
 * plain pass-throughs.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_card_fashion")]
    public partial class db_character_card_fashion : ProtoBuf.IExtensible
    {
        public db_character_card_fashion() {}
        
        /// <summary>
        /// Tag 1 must match the sender's numbering; the property name does not reach the wire.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private bool _in_use;
        /// <summary>
        /// A bool is sent as a varint 0 or 1, and because DefaultValue is false an unset in_use is
        /// omitted, so false and missing read back alike.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"in_use", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool in_use
        {
            get { return _in_use; }
            set { _in_use = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
