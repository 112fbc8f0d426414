/*
 * A protobuf-net message of three required numbers: an unsigned treasure_type under tag 1 and two
 * signed values, param0 and param1, under tags 2 and 3.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugTreasureAdd_0x84")]
    public class CSDebugTreasureAdd_0x84 : IExtensible
    {
        private uint _treasure_type;
        [ProtoMember(1, IsRequired = true, Name = @"treasure_type", DataFormat = DataFormat.TwosComplement)]
        public uint treasure_type
        {
            get { return _treasure_type; }
            set { _treasure_type = value; }
        }

        private int _param0;
        /// <summary>
        /// The two params use ZigZag while treasure_type uses a plain varint. ZigZag keeps a
        /// negative value such as -2 at one byte, encoded as 3, instead of ten.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"param0", DataFormat = DataFormat.ZigZag)]
        public int param0
        {
            get { return _param0; }
            set { _param0 = value; }
        }

        private int _param1;
        [ProtoMember(3, IsRequired = true, Name = @"param1", DataFormat = DataFormat.ZigZag)]
        public int param1
        {
            get { return _param1; }
            set { _param1 = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
