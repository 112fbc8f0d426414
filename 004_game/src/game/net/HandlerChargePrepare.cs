using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerChargePrepare : HandlerT<SCChargePrepare_0x14A>
    {
        public HandlerChargePrepare()
            : base(0x14A)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCChargePrepare_0x14A packet = pktObj as SCChargePrepare_0x14A;
            // Only answers ChargeUI's request: its callback goes on to the store; nothing is bought here.
        }
    }
}
