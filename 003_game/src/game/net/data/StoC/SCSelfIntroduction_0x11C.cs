/*
 * Carries the server's reply to setting the self-introduction text: a required result code and an
 * optional intro string.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCSelfIntroduction_0x11C")]
    public partial class SCSelfIntroduction_0x11C : global::ProtoBuf.IExtensible
    {
        private uint _result = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// intro starts as the empty string, and DefaultValue("") makes protobuf-net skip writing
        /// an empty intro. An absent tag therefore reads back as "" rather than null, so callers
        /// need no null check unless they assign null themselves.
        /// </summary>
        private string _intro = @"";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(@"")]
        public string intro
        {
            get { return _intro; }
            set { _intro = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
