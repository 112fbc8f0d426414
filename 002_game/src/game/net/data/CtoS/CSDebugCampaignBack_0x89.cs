/*
 * A protobuf-net message that carries two required unsigned numbers, idcampaign under tag 1 and
 * idquest under tag 2, plus an extension store for unknown fields.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugCampaignBack_0x89")]
    public class CSDebugCampaignBack_0x89 : IExtensible
    {
        private uint _idcampaign;
        [ProtoMember(1, IsRequired = true, Name = @"idcampaign", DataFormat = DataFormat.TwosComplement)]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }

        private uint _idquest;
        /// <summary>
        /// Both members are required, so every serialize writes both tags, even when a value is 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"idquest", DataFormat = DataFormat.TwosComplement)]
        public uint idquest
        {
            get { return _idquest; }
            set { _idquest = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
