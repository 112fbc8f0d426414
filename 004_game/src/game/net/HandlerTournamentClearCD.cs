/*
 * Applies a tournament cooldown-clear reply (message 0x167): on result 1 it removes the cost and
 * copies next_challenge_time into the tournament, skipping that step when no tournament is held.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTournamentClearCD : HandlerT<SCTournamentClearCD_0x167>
    {
        public HandlerTournamentClearCD()
            : base(0x167)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTournamentClearCD_0x167 packet = pktObj as SCTournamentClearCD_0x167;
            if (packet.result != 1)
                return;
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
            // The cost is still taken when no tournament is held.
            if (Global.character_.tournament != null)
                Global.character_.tournament.next_challenge_time = packet.next_challenge_time;
        }
    }
}
