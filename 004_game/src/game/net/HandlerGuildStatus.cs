/*
 * Handles packet 0x1B4 by casting the payload to its reply type after a null check; no state is
 * changed.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerGuildStatus : HandlerT<SCGuildStatus_0x1B4>
    {
        public HandlerGuildStatus():
            base(0x1B4)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGuildStatus_0x1B4 pkt = pktObj as SCGuildStatus_0x1B4;
        }
    }
}
