using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBossRushWantChallenge : HandlerT<SCBossRushWantChallenge_0x170>
    {
        public HandlerBossRushWantChallenge()
            : base(0x170)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBossRushWantChallenge_0x170 packet = pktObj as SCBossRushWantChallenge_0x170;
            // Only answers BossRushUI's request: its callback keeps the helpers and loads the level.
        }
    }
}
