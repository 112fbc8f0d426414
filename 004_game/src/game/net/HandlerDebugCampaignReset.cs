using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugCampaignReset : HandlerT<SCDebugCampaignReset_0x86>
    {
        public HandlerDebugCampaignReset()
            : base(0x86)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugCampaignReset_0x86 packet = pktObj as SCDebugCampaignReset_0x86;
            // Debug reply: the state it changes comes back in the server's pushes or a relogin; nothing here.
        }
    }
}
