/*
 * Carries the server's reply to a role advancement or star-up. It holds a result code, the edited
 * card id, a required is_advanced flag and optional uint values: dog_food_id, star, advanced,
 * advanced_percent and cost. Each optional field has DefaultValue 0, so protobuf-net skips it when
 * it is 0, and an absent tag reads back as 0. A reader therefore cannot tell a sent 0 from an
 * omitted field.
 */
using System;
using System.ComponentModel;

using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCRoleAdvancedAndStarUp_0x22F")]
    public partial class SCRoleAdvancedAndStarUp_0x22F : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// result, editor_card_id and is_advanced are required, so they are written on every
        /// encode, even as 0 or false.
        /// </summary>
        private uint _result = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _editor_card_id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"editor_card_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint editor_card_id
        {
            get { return _editor_card_id; }
            set { _editor_card_id = value; }
        }
        /// <summary>
        /// Example: with dog_food_id = 0, no bytes for tag 3 are emitted at all. With 5, the field
        /// costs two bytes: one for the tag key (3 &lt;&lt; 3 = 24) and one for the value.
        /// </summary>
        private uint _dog_food_id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dog_food_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dog_food_id
        {
            get { return _dog_food_id; }
            set { _dog_food_id = value; }
        }
        private uint _star = default(uint);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint star
        {
            get { return _star; }
            set { _star = value; }
        }
        private uint _advanced = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"advanced", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint advanced
        {
            get { return _advanced; }
            set { _advanced = value; }
        }
        /// <summary>
        /// Stored as a plain uint; nothing in this class limits its range.
        /// </summary>
        private uint _advanced_percent = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"advanced_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint advanced_percent
        {
            get { return _advanced_percent; }
            set { _advanced_percent = value; }
        }
        /// <summary>
        /// Required, so false is still written, unlike the optional uint fields around it.
        /// </summary>
        private bool _is_advanced = default(bool);
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"is_advanced", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_advanced
        {
            get { return _is_advanced; }
            set { _is_advanced = value; }
        }
        /// <summary>
        /// cost follows the same optional rule: 0 is omitted and an absent tag reads back as 0.
        /// </summary>
        private uint _cost = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        /// <summary>
        /// Keeps unknown tags from the wire so re-encoding this message does not lose them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
