/*
 * Binds SCMailRead_0x131 to id 0x131 through HandlerT. Its process method null-checks and casts
 * the packet without touching the character's mails.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerMailRead : HandlerT<SCMailRead_0x131>
    {
        public HandlerMailRead()
            : base(0x131)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCMailRead_0x131 packet = pktObj as SCMailRead_0x131;
        }
    }
}
