/*
 * Adds an accepted buddy to character_.buddys keyed by idbuddy; an existing entry with that id is
 * replaced by a new Buddy.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBuddyAccept : HandlerT<SCBuddyAccept_0x107>
    {
        public HandlerBuddyAccept()
            : base(0x107)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBuddyAccept_0x107 packet = pktObj as SCBuddyAccept_0x107;
            // A failed answer, or one without buddy data, changes nothing.
            if (packet.result == 1 && packet.buddy != null)
                Global.character_.buddys[packet.buddy.idbuddy] = new Database.Buddy(packet.buddy);
        }
    }
}
