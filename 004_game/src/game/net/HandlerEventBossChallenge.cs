/*
 * Takes the event boss challenge reply without writing to the character or the global event boss,
 * so no model state depends on it.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerEventBossChallenge : HandlerT<SCEventBossChallenge_0x141>
    {
        public HandlerEventBossChallenge()
            : base(0x141)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCEventBossChallenge_0x141 packet = pktObj as SCEventBossChallenge_0x141;
            // Only answers BossUI's request: its callback starts the battle.
        }
    }
}
