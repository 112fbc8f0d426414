/*
 * On success, stores the server's idcard as the character's idcard_help; a failed answer keeps the
 * previous help card.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBuddyCard : HandlerT<SCBuddyCard_0x10A>
    {
        public HandlerBuddyCard()
            : base(0x10A)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBuddyCard_0x10A packet = pktObj as SCBuddyCard_0x10A;
            if (packet.result == 1)
                Global.character_.idcard_help = packet.idcard;
        }
    }
}
