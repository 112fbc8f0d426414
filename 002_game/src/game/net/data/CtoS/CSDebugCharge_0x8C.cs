/*
 * A protobuf-net message that holds one required signed number, gold, under tag 1.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugCharge_0x8C")]
    public class CSDebugCharge_0x8C : IExtensible
    {
        private int _gold;
        /// <summary>
        /// ZigZag maps signed values to small unsigned ones, for example -1 to 1 and 1 to 2. A
        /// negative gold therefore stays at one byte instead of ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"gold", DataFormat = DataFormat.ZigZag)]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
