/*
 * Applies a successful stamina claim by copying the server's ap and ap_time onto the character and
 * stamping the time of the claim.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerAPEat : HandlerT<SCAPEat_0x135>
    {
        public HandlerAPEat()
            : base(0x135)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCAPEat_0x135 packet = pktObj as SCAPEat_0x135;
            // The free stamina of the "ap_eat" event is claimed now (see ApEat_ctrl).
            if (packet.result != 1)
                return;
            Global.character_.ap = (ConfusionMemoryInt16)(short)packet.ap;
            Global.character_.ap_time = packet.ap_time;
            // The stamp comes from TimeUtil.Now when the answer is handled, not from a time in the
            // packet.
            Global.character_.last_ap_eat_time = TimeUtil.Now;
        }
    }
}
