/*
 * Carries the server's answer to a rename request: a result code that is always sent and an
 * optional name string.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCRename_0x215")]
    public partial class SCRename_0x215 : global::ProtoBuf.IExtensible
    {
        private uint _result = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Left null when tag 2 is absent, and a null name is not written. Any non-null string,
        /// even an empty one, is sent as length-prefixed UTF-8 because it does not equal the null
        /// DefaultValue.
        /// </summary>
        private string _real_name = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"real_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public string real_name
        {
            get { return _real_name; }
            set { _real_name = value; }
        }
        /// <summary>
        /// Keeps unrecognised fields so they survive a decode-then-encode round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
