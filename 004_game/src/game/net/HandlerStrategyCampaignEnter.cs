using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerStrategyCampaignEnter : HandlerT<SCStrategyCampaignEnter_0x230>
    {
        public HandlerStrategyCampaignEnter()
            : base(0x230)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCStrategyCampaignEnter_0x230 packet = pktObj as SCStrategyCampaignEnter_0x230;
            // StrategyMapUI rebuilds the strategy cities and the challenge count itself; the campaign's
            // setting is the model's (SelectStrategyTeam_Ctrl reads it).
            if (packet.result == 1 && packet.stratgy_setting != null)
                Global.character_.strategySettings[packet.stratgy_setting.idstrategy] = new Database.StrategySetting(packet.stratgy_setting);
        }
    }
}
