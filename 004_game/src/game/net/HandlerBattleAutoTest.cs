using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBattleAutoTest : HandlerT<SCBattleAutoTest_0x187>
    {
        public HandlerBattleAutoTest()
            : base(0x187)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBattleAutoTest_0x187 packet = pktObj as SCBattleAutoTest_0x187;
            // Debug reply: BattleUI's callback plays the test battle; nothing in the player model.
        }
    }
}
