using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerStrategyStart : HandlerT<SCStrategyStart_0x233>
    {
        public HandlerStrategyStart()
            : base(0x233)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCStrategyStart_0x233 packet = pktObj as SCStrategyStart_0x233;
            // Only answers StrategyTeam_Ctrl's request: its callback starts the campaign on the map.
        }
    }
}
