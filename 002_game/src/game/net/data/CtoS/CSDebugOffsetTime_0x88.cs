/*
 * A protobuf-net message with one required signed number, offset_time, under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugOffsetTime_0x88")]
    public class CSDebugOffsetTime_0x88 : IExtensible
    {
        private int _offset_time;
        /// <summary>
        /// ZigZag keeps negative offsets short: -3 encodes as 5 and 3 as 6, each a single byte,
        /// where two's complement would spend ten bytes on -3.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"offset_time", DataFormat = DataFormat.ZigZag)]
        public int offset_time
        {
            get { return _offset_time; }
            set { _offset_time = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
