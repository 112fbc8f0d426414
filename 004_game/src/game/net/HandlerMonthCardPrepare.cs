/*
 * Handles incoming SCMonthCardPrepare_0x14C packets, giving its generic base the message id 0x14C.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerMonthCardPrepare : HandlerT<SCMonthCardPrepare_0x14C>
    {
        public HandlerMonthCardPrepare()
            : base(0x14C)
        {
        }

        public override void process(Object pktObj)
        {
            // A null packet returns before the cast.
            if (pktObj == null)
                return;
            // If the object is another type, as gives null rather than throwing.
            SCMonthCardPrepare_0x14C packet = pktObj as SCMonthCardPrepare_0x14C;
        }
    }
}
