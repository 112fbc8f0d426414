/*
 * Links a card package id to a card template id in a two-field protobuf-net message, tags 1 and 2.
 * The properties are plain pass-throughs to private fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC {
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_card_package_item")]
    public partial class db_character_card_package_item : ProtoBuf.IExtensible {
        public db_character_card_package_item() {}
        
        private uint _card_package_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"card_package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint card_package_id
        {
            get { return _card_package_id; }
            set { _card_package_id = value; }
        }
        private uint _card_template_id;
        /// <summary>
        /// A template id of 0 is the default, so it is not written. Reading a message without tag 2
        /// also yields 0, and the two cases cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card_template_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint card_template_id
        {
            get { return _card_template_id; }
            set { _card_template_id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
