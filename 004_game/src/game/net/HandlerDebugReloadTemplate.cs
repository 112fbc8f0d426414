using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugReloadTemplate : HandlerT<SCDebugReloadTemplate_0x81>
    {
        public HandlerDebugReloadTemplate()
            : base(0x81)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugReloadTemplate_0x81 packet = pktObj as SCDebugReloadTemplate_0x81;
            // Debug reply: the state it changes comes back in the server's pushes or a relogin; nothing here.
        }
    }
}
