using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugCampaignBack : HandlerT<SCDebugCampaignBack_0x89>
    {
        public HandlerDebugCampaignBack()
            : base(0x89)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugCampaignBack_0x89 packet = pktObj as SCDebugCampaignBack_0x89;
            // Debug reply: the state it changes comes back in the server's pushes or a relogin; nothing here.
        }
    }
}
