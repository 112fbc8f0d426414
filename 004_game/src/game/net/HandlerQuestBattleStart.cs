using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerQuestBattleStart : HandlerT<SCQuestBattleStart_0x105>
    {
        public HandlerQuestBattleStart()
            : base(0x105)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCQuestBattleStart_0x105 packet = pktObj as SCQuestBattleStart_0x105;
            // Only answers TeamImproveUI's request: its callback starts the battle and takes a sweep's cost.
        }
    }
}
