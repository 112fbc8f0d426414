using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerUserBind : HandlerT<SCUserBind_0x0D>
    {
        public HandlerUserBind()
            : base(0x0D)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCUserBind_0x0D packet = pktObj as SCUserBind_0x0D;
            // Only answers LoginUI's bind request; nothing in the player model changes.
        }
    }
}
