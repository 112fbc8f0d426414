/*
 * A protobuf-net message with two required unsigned numbers, idcampaign under tag 1 and idcity
 * under tag 2, and an extension store for unknown fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugCityReset_0x8B")]
    public class CSDebugCityReset_0x8B : IExtensible
    {
        private uint _idcampaign;
        [ProtoMember(1, IsRequired = true, Name = @"idcampaign", DataFormat = DataFormat.TwosComplement)]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }

        private uint _idcity;
        /// <summary>
        /// Like idcampaign, this member is required, so a default-constructed message still writes
        /// 0 for both tags.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"idcity", DataFormat = DataFormat.TwosComplement)]
        public uint idcity
        {
            get { return _idcity; }
            set { _idcity = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
