/*
 * Registers the GtoC packet type GCPlayerAutoReconnect_0xF006 under id 0xF006 through HandlerT.
 * Its process method null-checks and casts the packet and does nothing more.
 */
using System;
using game.net.data.GtoC;

namespace game.net
{
    public class HandlerPlayerAutoReconnect : HandlerT<GCPlayerAutoReconnect_0xF006>
    {
        public HandlerPlayerAutoReconnect()
                : base(0xF006)  // 61446
        {
        }

        public override void process(System.Object pktObj)
        {
            if (pktObj == null)
                return;

            GCPlayerAutoReconnect_0xF006 packet = pktObj as GCPlayerAutoReconnect_0xF006;
        }
    }
}
