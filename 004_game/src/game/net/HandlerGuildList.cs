/*
 * Handles packet 0x1B0 by casting the payload to its reply type after a null check; no state is
 * changed.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerGuildList : HandlerT<SCGuildList_0x1B0>
    {
        public HandlerGuildList():
            base(0x1B0)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGuildList_0x1B0 pkt = pktObj as SCGuildList_0x1B0;
        }
    }
}
