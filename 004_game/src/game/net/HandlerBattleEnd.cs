using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBattleEnd : HandlerT<SCBattleEnd_0x103>
    {
        public HandlerBattleEnd()
            : base(0x103)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBattleEnd_0x103 packet = pktObj as SCBattleEnd_0x103;
            // Only answers BattleUI's report: BattleUI.BattleEnd applies the rewards and the quest progress.
        }
    }
}
