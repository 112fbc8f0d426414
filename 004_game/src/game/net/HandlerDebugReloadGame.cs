using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugReloadGame : HandlerT<SCDebugReloadGame_0x82>
    {
        public HandlerDebugReloadGame()
            : base(0x82)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugReloadGame_0x82 packet = pktObj as SCDebugReloadGame_0x82;
            // Debug reply: the state it changes comes back in the server's pushes or a relogin; nothing here.
        }
    }
}
