/*
 * Binds SCLoadSuspectedBattle_0x189 to id 0x189 through the HandlerT base. On receipt, process
 * only null-checks and casts the packet.
 */
using System;

namespace game.net
{
    public class HandlerLoadSuspectedBattle : HandlerT<data.StoC.SCLoadSuspectedBattle_0x189>
    {
        public HandlerLoadSuspectedBattle()
            : base(0x189)
        {

        }
        public override void process(Object pktObj)
        {
            if (pktObj == null) return;
            data.StoC.SCLoadSuspectedBattle_0x189 packet = pktObj as data.StoC.SCLoadSuspectedBattle_0x189;
        }
    }
}
