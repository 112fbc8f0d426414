/*
 * When the result is 1, adds one duel challenge and deducts its purchase cost from the character.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDuelChallengeBuy : HandlerT<SCDuelChallengeBuy_0x1A6>
    {
        public HandlerDuelChallengeBuy()
            : base(0x1A6)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDuelChallengeBuy_0x1A6 packet = pktObj as SCDuelChallengeBuy_0x1A6;
            // One more challenge; DuelUI shows the new count.
            if (packet.result != 1)
                return;
            Global.character_.duel.challenge_count++;
            // The cost is removed with remBonus by type, param0 and count. A reply without a
            // consume record still adds the challenge.
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
        }
    }
}
