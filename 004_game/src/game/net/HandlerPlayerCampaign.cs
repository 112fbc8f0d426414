/*
 * Merges campaign progress. Each record becomes a Database.Campaign stored under its idcampaign,
 * replacing any older entry with that id, while campaigns missing from the packet are kept.
 */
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
            for (int i = 0; i < packet.campaigns.Count; i++)
                Global.character_.campaigns[packet.campaigns[i].idcampaign] = new Database.Campaign(packet.campaigns[i]);
        }
    }
}
