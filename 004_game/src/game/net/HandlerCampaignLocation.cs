using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCampaignLocation : HandlerT<SCCampaignLocation_0x112>
    {
        public HandlerCampaignLocation()
            : base(0x112)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCampaignLocation_0x112 packet = pktObj as SCCampaignLocation_0x112;
            // Only answers MapUI's move: the campaign's location was set in the model before sending.
        }
    }
}
