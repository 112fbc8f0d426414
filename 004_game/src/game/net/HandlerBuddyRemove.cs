/*
 * Removes a buddy from character_.buddys by idbuddy when the server confirms the removal.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBuddyRemove : HandlerT<SCBuddyRemove_0x108>
    {
        public HandlerBuddyRemove()
            : base(0x108)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            // Dictionary.Remove on an id that is not present changes nothing, so a repeated answer
            // leaves the list unchanged.
            SCBuddyRemove_0x108 packet = pktObj as SCBuddyRemove_0x108;
            // The screens recount their buddies from the model after this.
            if (packet.result == 1)
                Global.character_.buddys.Remove(packet.idbuddy);
        }
    }
}
