/*
 * Bundles the state of one card package into a single protobuf-net message of eleven members under
 * tags 1 to 11. Unsigned ids, counts and times go as varints, two signed counts go in ZigZag form,
 * and there is a got flag. Each property only stores and returns its backing field with no range
 * checks, so any value a peer sends is kept as is. Members equal to their zero default are not
 * written, which keeps a mostly empty package short on the wire.
 */
using System;
using ProtoBuf;

namespace game.net.data.StoC {
    [Serializable, ProtoBuf.ProtoContract(Name=@"db_character_card_package")]
    public partial class db_character_card_package : ProtoBuf.IExtensible {
        public db_character_card_package() {}
        
        private uint _card_package_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"card_package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint card_package_id
        {
            get { return _card_package_id; }
            set { _card_package_id = value; }
        }
        private uint _reputation;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint reputation
        {
            get { return _reputation; }
            set { _reputation = value; }
        }
        /// <summary>
        /// got uses the default bool format, and false is not written, so a package with got false
        /// and one lacking tag 3 decode the same.
        /// </summary>
        private bool _got;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"got", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool got
        {
            get { return _got; }
            set { _got = value; }
        }
        private int _miss_special_subsection_count;
        /// <summary>
        /// ZigZag keeps a negative miss_special_subsection_count short: -3 encodes as 5 and 3 as 6,
        /// each in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"miss_special_subsection_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int miss_special_subsection_count
        {
            get { return _miss_special_subsection_count; }
            set { _miss_special_subsection_count = value; }
        }
        private int _miss_five_star_count;
        /// <summary>
        /// This uses the same ZigZag form as tag 4; a plain int varint would spend ten bytes on any
        /// negative count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"miss_five_star_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int miss_five_star_count
        {
            get { return _miss_five_star_count; }
            set { _miss_five_star_count = value; }
        }
        private uint _start_time;
        /// <summary>
        /// start_time and end_time are uint, so they hold 0 to 4294967295 and cannot be negative. A
        /// value of 0 is dropped from the message and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private uint _end_time;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        private uint _version;
        /// <summary>
        /// Tags 8 to 11 are fixed wire numbers; changing one, or reusing a retired number, makes
        /// older or newer peers decode the wrong member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint version
        {
            get { return _version; }
            set { _version = value; }
        }
        private uint _samsara_count;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"samsara_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint samsara_count
        {
            get { return _samsara_count; }
            set { _samsara_count = value; }
        }
        private uint _multistep;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"multistep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint multistep
        {
            get { return _multistep; }
            set { _multistep = value; }
        }
        private uint _draw_count;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"draw_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint draw_count
        {
            get { return _draw_count; }
            set { _draw_count = value; }
        }
        /// <summary>
        /// Keeps any members with tags outside 1 to 11 that a newer peer sends, so re-serializing
        /// this object writes them back out.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
