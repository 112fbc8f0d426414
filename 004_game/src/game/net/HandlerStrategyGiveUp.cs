using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerStrategyGiveUp : HandlerT<SCStrategyGiveUp_0x232>
    {
        public HandlerStrategyGiveUp()
            : base(0x232)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCStrategyGiveUp_0x232 packet = pktObj as SCStrategyGiveUp_0x232;
            // Giving up ends the campaign as a lost one does in BattleUI; StrategyTeam_Ctrl clears the map.
            if (packet.result != 1)
                return;
            Global.character_.strategySettings.Remove(packet.idstrategy);
            Global.character_.resetStrategyCampaignQuest(packet.idstrategy);
            Global.character_.ClearStrategySpecialByCampaignID(packet.idstrategy);
        }
    }
}
