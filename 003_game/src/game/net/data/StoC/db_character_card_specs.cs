/*
 * Pairs idcard_template with an unsigned specs value in a protobuf-net message under tags 1 and 2;
 * each property is a pass-through to its field.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_card_specs")]
    public partial class db_character_card_specs : ProtoBuf.IExtensible
    {
        public db_character_card_specs() {}
        
        private uint _idcard_template;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcard_template
        {
            get { return _idcard_template; }
            set { _idcard_template = value; }
        }
        private uint _specs;
        /// <summary>
        /// specs is a uint varint: values up to 127 take one byte, larger ones grow by one byte per
        /// seven bits, and 0 is left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"specs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint specs
        {
            get { return _specs; }
            set { _specs = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
