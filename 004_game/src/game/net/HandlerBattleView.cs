using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBattleView : HandlerT<SCBattleView_0x21>
    {
        public HandlerBattleView()
            : base(0x21)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBattleView_0x21 packet = pktObj as SCBattleView_0x21;
            // Only answers BattleUI's request: its callback plays the report; the player model is untouched.
        }
    }
}
