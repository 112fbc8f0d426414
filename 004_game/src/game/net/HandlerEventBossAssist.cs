using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerEventBossAssist : HandlerT<SCEventBossAssist_0x142>
    {
        public HandlerEventBossAssist()
            : base(0x142)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCEventBossAssist_0x142 packet = pktObj as SCEventBossAssist_0x142;
            // Only answers BattleResultBoss_ctrl's request: its callback tells the player; nothing in the model.
        }
    }
}
