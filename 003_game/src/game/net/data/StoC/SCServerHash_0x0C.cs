/*
 * Carries a server message index with an optional hash string. The index is always written as a
 * varint, and the hash only when it is not null.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCServerHash_0x0C")]
    public partial class SCServerHash_0x0C : global::ProtoBuf.IExtensible
    {
        private uint _server_msg_index = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"server_msg_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint server_msg_index
        {
            get { return _server_msg_index; }
            set { _server_msg_index = value; }
        }
        /// <summary>
        /// Null by default, so a message without tag 2 leaves server_hash null. An empty string is
        /// still written because only null matches the DefaultValue.
        /// </summary>
        private string _server_hash = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"server_hash", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string server_hash
        {
            get { return _server_hash; }
            set { _server_hash = value; }
        }
        /// <summary>
        /// Stores any fields this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
