/*
 * Handles packet 0x30 by casting the payload to its reply type after a null check; no state is
 * changed.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerGift : HandlerT<SCGift_0x30>
    {
        public HandlerGift():
            base(0x30)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGift_0x30 pkt = pktObj as SCGift_0x30;
        }
    }
}
