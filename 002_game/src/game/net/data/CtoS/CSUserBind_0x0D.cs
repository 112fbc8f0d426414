/*
 * A protobuf-net message of four required members: the strings accname, randnum and hash under
 * tags 1, 3 and 4, and an unsigned number, time, under tag 2.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSUserBind_0x0D")]
    public class CSUserBind_0x0D : IExtensible
    {
        private string _accname;
        [ProtoMember(1, IsRequired = true, Name = @"accname", DataFormat = DataFormat.Default)]
        public string accname
        {
            get { return _accname; }
            set { _accname = value; }
        }

        private uint _time;
        [ProtoMember(2, IsRequired = true, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// randnum and hash are strings rather than numbers, so they travel as length-prefixed
        /// UTF-8 text. As required members they are written on every serialize.
        /// </summary>
        private string _randnum;
        [ProtoMember(3, IsRequired = true, Name = @"randnum", DataFormat = DataFormat.Default)]
        public string randnum
        {
            get { return _randnum; }
            set { _randnum = value; }
        }

        private string _hash;
        [ProtoMember(4, IsRequired = true, Name = @"hash", DataFormat = DataFormat.Default)]
        public string hash
        {
            get { return _hash; }
            set { _hash = value; }
        }

        /// <summary>
        /// When reading, this store collects fields with tags other than 1 to 4, so they survive
        /// being serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
