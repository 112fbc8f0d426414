/*
 * Applies the server's answer to a stamina purchase: on success it removes the paid cost and
 * replaces the character's ap and ap_time with the server's values.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerAPBuy : HandlerT<SCAPBuy_0x136>
    {
        public HandlerAPBuy()
            : base(0x136)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCAPBuy_0x136 packet = pktObj as SCAPBuy_0x136;
            if (packet.result != 1)
                return;
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
            // The server's total replaces the local one rather than being added to it.
            Global.character_.ap = (ConfusionMemoryInt16)(short)packet.ap;
            Global.character_.ap_time = packet.ap_time;
        }
    }
}
