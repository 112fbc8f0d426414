using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerCampaign : HandlerT<SCPlayerCampaign_0x38>
    {
        public HandlerPlayerCampaign()
            : base(0x38)
        {
        }
        public override void process(Object pktObj)
        {
            if (pktObj == null) return;
            data.StoC.SCPlayerCampaign_0x38 packet = pktObj as data.StoC.SCPlayerCampaign_0x38;
        }
    }
}
