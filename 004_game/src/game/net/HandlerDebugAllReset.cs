using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugAllReset : HandlerT<SCDebugAllReset_0x87>
    {
        public HandlerDebugAllReset()
            : base(0x87)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugAllReset_0x87 packet = pktObj as SCDebugAllReset_0x87;
            // Debug reply: the state it changes comes back in the server's pushes or a relogin; nothing here.
        }
    }
}
