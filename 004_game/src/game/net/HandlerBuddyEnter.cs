/*
 * Loads the whole buddy list, keyed by idbuddy, building a new Buddy for each entry.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBuddyEnter : HandlerT<SCBuddyEnter_0x16A>
    {
        public HandlerBuddyEnter()
            : base(0x16A)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBuddyEnter_0x16A packet = pktObj as SCBuddyEnter_0x16A;
            // The whole buddy list, so buddies no longer in it go.
            Global.character_.buddys.Clear();
            // An empty packet list leaves no buddies; a repeated idbuddy keeps the last entry.
            for (int i = 0; i < packet.buddys.Count; i++)
            {
                Global.character_.buddys[packet.buddys[i].idbuddy] = new Database.Buddy(packet.buddys[i]);
            }
        }
    }
}
