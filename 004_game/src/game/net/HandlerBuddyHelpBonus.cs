using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBuddyHelpBonus : HandlerT<SCBuddyHelpBonus_0x10B>
    {
        public HandlerBuddyHelpBonus()
            : base(0x10B)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBuddyHelpBonus_0x10B packet = pktObj as SCBuddyHelpBonus_0x10B;
            // Only answers BuddyUI's request: its callback adds the friend points.
        }
    }
}
