/*
 * A protobuf-net message with one required unsigned number, next_refresh_time, under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSPlayerRefresh_0x3B")]
    public class CSPlayerRefresh_0x3B : IExtensible
    {
        /// <summary>
        /// The member is required, so it is sent even as 0. As a uint it cannot hold a negative
        /// value.
        /// </summary>
        private uint _next_refresh_time;
        [ProtoMember(1, IsRequired = true, Name = @"next_refresh_time", DataFormat = DataFormat.TwosComplement)]
        public uint next_refresh_time
        {
            get { return _next_refresh_time; }
            set { _next_refresh_time = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
