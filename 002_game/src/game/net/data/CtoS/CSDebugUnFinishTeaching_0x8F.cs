/*
 * A protobuf-net message with a single required unsigned number, idteaching, under tag 1, which is
 * written even when it is 0. It also has an extension store for unknown fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugUnFinishTeaching_0x8F")]
    public class CSDebugUnFinishTeaching_0x8F : IExtensible
    {
        private uint _idteaching;
        [ProtoMember(1, IsRequired = true, Name = @"idteaching", DataFormat = DataFormat.TwosComplement)]
        public uint idteaching
        {
            get { return _idteaching; }
            set { _idteaching = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
