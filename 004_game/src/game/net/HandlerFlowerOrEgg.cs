/*
 * Handles packet 0x227 by casting the payload to its reply type after a null check; no game state
 * is changed.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerFlowerOrEgg : HandlerT<SCFlowerOrEgg_0x227>
    {
        public HandlerFlowerOrEgg():
            base(0x227)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCFlowerOrEgg_0x227 pkt = pktObj as SCFlowerOrEgg_0x227;
        }
    }
}
