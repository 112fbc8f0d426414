/*
 * Carries the server clock: a required unsigned server_time plus two required signed ints,
 * time_zone and offset_time, which may be negative.
 */
using System;

using ProtoBuf;

namespace game.net.data.StoC
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SCServerTime_0x01")]
    public partial class SCServerTime_0x01 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// TwosComplement on a uint is a plain varint; this class defines no unit for the value.
        /// </summary>
        private uint _server_time = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"server_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint server_time
        {
            get { return _server_time; }
            set { _server_time = value; }
        }
        /// <summary>
        /// ZigZag maps signed values to small unsigned ones before varint encoding. For example, -8
        /// becomes (-8 &lt;&lt; 1) ^ (-8 &gt;&gt; 31) = 15, which fits in one byte; a plain
        /// two's-complement negative int would take ten bytes.
        /// </summary>
        private int _time_zone = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"time_zone", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int time_zone
        {
            get { return _time_zone; }
            set { _time_zone = value; }
        }
        private int _offset_time = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"offset_time", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int offset_time
        {
            get { return _offset_time; }
            set { _offset_time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
