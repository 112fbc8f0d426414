/*
 * Passes the server time, time zone and offset from message 0x01 to TimeUtil.SetServerTime, the
 * only state it touches; every reply is applied, with no result check.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerServerTime : HandlerT<SCServerTime_0x01>
    {
        public HandlerServerTime()
            : base(0x01)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCServerTime_0x01 packet = pktObj as SCServerTime_0x01;
            TimeUtil.SetServerTime(packet.server_time, packet.time_zone, packet.offset_time);
        }
    }
}
