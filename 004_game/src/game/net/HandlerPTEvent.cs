/*
 * Keeps the PT event in Global.ptevent, using the result code as a command. SUCCESS stores the
 * whole packet and PT_VS_UPDATE copies the scores and time into the stored event. PT_VS_END clears
 * the event.
 */
using System;

namespace game.net
{
    public class HandlerPTEvent : HandlerT<data.StoC.SCPTEvent_0x22>
    {
        public HandlerPTEvent()
            : base(0x22)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            data.StoC.SCPTEvent_0x22 packet = pktObj as data.StoC.SCPTEvent_0x22;
            if (packet.result == (uint)ErrorCode.SUCCESS)
            {
                Global.ptevent = packet;
            }
            else if (packet.result == (uint)ErrorCode.PT_VS_UPDATE)
            {
                // Changes the packet stored earlier in place, so a prior SUCCESS must already have
                // set Global.ptevent.
                Global.ptevent.my_pt = packet.my_pt;
                Global.ptevent.other_pt = packet.other_pt;
                Global.ptevent.time = packet.time;
            }
            else if (packet.result == (uint)ErrorCode.PT_VS_END)
            {
                Global.ptevent = null;
            }
        }
    }
}
