/*
 * A protobuf-net message of six required unsigned numbers under tags 1 to 6, with an extension
 * store for unrecognised fields. Every member is required, so each serialize writes all six tags
 * whatever their values, and a fresh instance sends six zeros.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugCardSet_0x91")]
    public class CSDebugCardSet_0x91 : IExtensible
    {
        private uint _id;
        /// <summary>
        /// TwosComplement on a uint means a plain varint: values below 128 take one byte each,
        /// while 300 already needs two bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _level;
        [ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }

        private uint _advanced;
        [ProtoMember(3, IsRequired = true, Name = @"advanced", DataFormat = DataFormat.TwosComplement)]
        public uint advanced
        {
            get { return _advanced; }
            set { _advanced = value; }
        }

        private uint _rank;
        [ProtoMember(4, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public uint rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private uint _star;
        [ProtoMember(5, IsRequired = true, Name = @"star", DataFormat = DataFormat.TwosComplement)]
        public uint star
        {
            get { return _star; }
            set { _star = value; }
        }

        private uint _specs;
        [ProtoMember(6, IsRequired = true, Name = @"specs", DataFormat = DataFormat.TwosComplement)]
        public uint specs
        {
            get { return _specs; }
            set { _specs = value; }
        }

        /// <summary>
        /// Holds fields from the wire that match none of the six tags, so they are not lost when
        /// the object is written back out. The store is created only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
