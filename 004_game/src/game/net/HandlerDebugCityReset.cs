using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugCityReset : HandlerT<SCDebugCityReset_0x8B>
    {
        public HandlerDebugCityReset()
            : base(0x8B)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugCityReset_0x8B packet = pktObj as SCDebugCityReset_0x8B;
            // Debug reply: the state it changes comes back in the server's pushes or a relogin; nothing here.
        }
    }
}
