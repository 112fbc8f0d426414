/*
 * A protobuf-net message with one required unsigned number, time, under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSPTEvent_0x22")]
    public class CSPTEvent_0x22 : IExtensible
    {
        /// <summary>
        /// As a uint, the field holds values from 0 to 4294967295. It is required, so it is written
        /// even when it is 0.
        /// </summary>
        private uint _time;
        [ProtoMember(1, IsRequired = true, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
