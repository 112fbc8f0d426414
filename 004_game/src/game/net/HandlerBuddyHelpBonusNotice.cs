using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBuddyHelpBonusNotice : HandlerT<SCBuddyHelpBonusNotice_0x10C>
    {
        public HandlerBuddyHelpBonusNotice()
            : base(0x10C)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBuddyHelpBonusNotice_0x10C packet = pktObj as SCBuddyHelpBonusNotice_0x10C;
            // A help bonus is waiting: MainUI asks for it when this flag is set.
            Global.check_help_bonus = true;
        }
    }
}
