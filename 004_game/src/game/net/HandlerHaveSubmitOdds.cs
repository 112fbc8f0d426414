/*
 * Pairs the SCHaveSubmitOdds_0x22B packet type with id 0x22B through the HandlerT base. Its
 * process method only null-checks and casts the packet.
 */
using System;

namespace game.net
{
    public class HandlerHaveSubmitOdds : HandlerT<data.StoC.SCHaveSubmitOdds_0x22B>
    {
        public HandlerHaveSubmitOdds()
            : base(0x22B)
        {

        }
        public override void process(Object pktObj)
        {
            if (pktObj == null) return;
            data.StoC.SCHaveSubmitOdds_0x22B packet = pktObj as data.StoC.SCHaveSubmitOdds_0x22B;


        }
    }
}
