using System;
using game.net.data.GtoC;

namespace game.net
{
    public class HandlerPlayerCreate : HandlerT<GCPlayerCreate_0xF004>
    {
        public HandlerPlayerCreate()
            : base(0xF004)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            GCPlayerCreate_0xF004 packet = pktObj as GCPlayerCreate_0xF004;
            // Only answers LoginUI's create request: its callback asks for the player info next.
        }
    }
}
