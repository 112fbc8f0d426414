using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugCardSet : HandlerT<SCDebugCardSet_0x91>
    {
        public HandlerDebugCardSet()
            : base(0x91)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugCardSet_0x91 packet = pktObj as SCDebugCardSet_0x91;
            // Debug reply: its screen's callback does the work; nothing more in the player model.
        }
    }
}
