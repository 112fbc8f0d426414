using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPurchasePrepare : HandlerT<SCPurchasePrepare_0x157>
    {
        public HandlerPurchasePrepare()
            : base(0x157)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPurchasePrepare_0x157 packet = pktObj as SCPurchasePrepare_0x157;
            // Only answers ChargeUI's request: its callback goes on to the store; nothing is bought here.
        }
    }
}
