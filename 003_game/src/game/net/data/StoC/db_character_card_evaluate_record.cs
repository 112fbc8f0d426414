/*
 * Records one evaluation entry as a protobuf-net message: two unsigned ids under tags 1 and 2 and
 * a signed behavior under tag 3. A nested BEHAVIOR enum names the values 1 to 4 for behavior.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC
{
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_card_evaluate_record")]
    public partial class db_character_card_evaluate_record : ProtoBuf.IExtensible
    {
        public db_character_card_evaluate_record() {}
        
        private uint _card_template_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"card_template_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint card_template_id
        {
            get { return _card_template_id; }
            set { _card_template_id = value; }
        }
        private uint _card_evaluate_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"card_evaluate_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint card_evaluate_id
        {
            get { return _card_evaluate_id; }
            set { _card_evaluate_id = value; }
        }
        private int _behavior;
        /// <summary>
        /// ZigZag maps signed values so that small magnitudes stay short: 0 becomes 0, -1 becomes 1
        /// and 1 becomes 2, so -1 takes one byte instead of ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"behavior", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int behavior
        {
            get { return _behavior; }
            set { _behavior = value; }
        }
        /// <summary>
        /// behavior is stored as int, not as this enum, so any cast is left to callers. The value
        /// 0, which is what is read when tag 3 is absent, matches no member here.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"BEHAVIOR")]
        public enum BEHAVIOR
        {
            /// <summary>
            /// Only the ProtoEnum Value reaches the wire, so each number must match both the C#
            /// constant and the peer's numbering.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"GOOD", Value=1)]
            GOOD = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"MUMBLE", Value=2)]
            MUMBLE = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"BAD", Value=3)]
            BAD = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"VERY_BAD", Value=4)]
            VERY_BAD = 4
        }
        
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
