using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardStrategyExtraSpecUnlock : HandlerT<SCCardStrategyExtraSpecUnlock_0x705>
    {
        public HandlerCardStrategyExtraSpecUnlock()
            : base(0x705)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardStrategyExtraSpecUnlock_0x705 packet = pktObj as SCCardStrategyExtraSpecUnlock_0x705;
            // Only a result; the extra specs come with the card in 0x704 or 0x31.
        }
    }
}
