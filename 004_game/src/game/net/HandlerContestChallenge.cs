/*
 * Takes the contest challenge reply; the cast packet is not read, so no model state changes here.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerContestChallenge : HandlerT<SCContestChallenge_0x182>
    {
        public HandlerContestChallenge()
            : base(0x182)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCContestChallenge_0x182 packet = pktObj as SCContestChallenge_0x182;
            // Only answers ContestUI's request: its callback starts the battle.
        }
    }
}
