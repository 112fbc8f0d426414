using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCompleteBattleTeaching : HandlerT<SCCompleteBattleTeaching_0x223>
    {
        public HandlerCompleteBattleTeaching()
            : base(0x223)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCompleteBattleTeaching_0x223 packet = pktObj as SCCompleteBattleTeaching_0x223;
            // Only answers the battle tutorial's report; nothing in the player model changes.
        }
    }
}
