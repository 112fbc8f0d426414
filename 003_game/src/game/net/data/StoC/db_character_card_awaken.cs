/*
 * Carries two unsigned numbers, idcard_template and rank, as a protobuf-net message. Each property
 * only wraps its backing field, and the serializer reads and writes them by tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_card_awaken")]
    public partial class db_character_card_awaken : ProtoBuf.IExtensible
    {
        public db_character_card_awaken() {}
        
        private uint _idcard_template;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcard_template
        {
            get { return _idcard_template; }
            set { _idcard_template = value; }
        }
        private uint _rank;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Holds any fields whose tags this class does not declare. protobuf-net creates this store
        /// lazily when createIfMissing is true, so those fields survive a read followed by a
        /// re-write.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
