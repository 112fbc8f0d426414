/*
 * Accepts the boss rush challenge answer for 0x171 without changing any local state.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBossRushChallenge : HandlerT<SCBossRushChallenge_0x171>
    {
        /// <summary>
        /// Passes 0x171, the number in the packet type's name, to the base.
        /// </summary>
        public HandlerBossRushChallenge()
            : base(0x171)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBossRushChallenge_0x171 packet = pktObj as SCBossRushChallenge_0x171;
            // Only answers BossRushUI's request: its callback starts the battle.
        }
    }
}
