/*
 * Stamps Global.ping_ack_time with TimeUtil.Now each time the server answers a ping, recording
 * when the latest reply arrived.
 */
using System;

namespace game.net
{
    public class HandlerPing : HandlerT<data.StoC.SCPing_0x00>
    {

        public HandlerPing()
            : base(0x00)
        {
        }
        public override void process(Object pktObj)
        {
            if (pktObj == null) return;
            data.StoC.SCPing_0x00 packet = pktObj as data.StoC.SCPing_0x00;
            Global.ping_ack_time = TimeUtil.Now;
        }
    }
}
