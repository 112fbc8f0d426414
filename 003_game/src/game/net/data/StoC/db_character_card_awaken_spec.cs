/*
 * Describes one message of three unsigned numbers, awaken_spec_id, idcard_template and level,
 * under tags 1 to 3 for protobuf-net. The properties pass straight through to private fields and
 * hold no other logic.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC {
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_card_awaken_spec")]
    public partial class db_character_card_awaken_spec : ProtoBuf.IExtensible {
        public db_character_card_awaken_spec() {}
        
        private uint _awaken_spec_id;
        /// <summary>
        /// TwosComplement on a uint writes a plain varint, so values 0 to 127 take one byte and 300
        /// takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"awaken_spec_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint awaken_spec_id
        {
            get { return _awaken_spec_id; }
            set { _awaken_spec_id = value; }
        }
        private uint _idcard_template;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcard_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint idcard_template
        {
            get { return _idcard_template; }
            set { _idcard_template = value; }
        }
        private uint _level;
        /// <summary>
        /// Because DefaultValue is 0 and the member is not required, a level of 0 is left off the
        /// wire and reads back as 0 when the tag is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
