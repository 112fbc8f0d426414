/*
 * A protobuf-net message with a single required unsigned number, idcampaign, under tag 1. Because
 * it is required, it is written even when it is 0, and unknown fields go to the extension store.
 */
using System;
using ProtoBuf;

namespace game.net.data.CtoS
{
    [Serializable, ProtoContract(Name = @"CSDebugCampaignReset_0x86")]
    public class CSDebugCampaignReset_0x86 : IExtensible
    {
        private uint _idcampaign;
        [ProtoMember(1, IsRequired = true, Name = @"idcampaign", DataFormat = DataFormat.TwosComplement)]
        public uint idcampaign
        {
            get { return _idcampaign; }
            set { _idcampaign = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
