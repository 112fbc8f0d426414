/*
 * Records one bought arena challenge by raising challenge_count and taking the cost.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerArenaChallengeBuy : HandlerT<SCArenaChallengeBuy_0x128>
    {
        public HandlerArenaChallengeBuy()
            : base(0x128)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCArenaChallengeBuy_0x128 packet = pktObj as SCArenaChallengeBuy_0x128;
            // One more challenge; ArenaUI shows the new count.
            if (packet.result != 1 || Global.character_.arena == null)
                return;
            // The count rises by exactly one whatever the packet holds; with no arena loaded the
            // whole answer, cost included, is ignored.
            Global.character_.arena.challenge_count++;
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
        }
    }
}
