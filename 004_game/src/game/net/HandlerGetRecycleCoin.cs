/*
 * On result 1, removes every recycled card and credits recycle_coin_count as treasure type 73.
 * Result 2 only logs a failure, and other results do nothing.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerGetRecycleCoin : HandlerT<SCGetRecycleCoin_0x238>
    {
        public HandlerGetRecycleCoin():
            base(0x238)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;
            SCGetRecycleCoin_0x238 pkt = pktObj as SCGetRecycleCoin_0x238;
            if (pkt.result == 1)
            {
                for (int i = 0; i < pkt.idcard.Count; ++i)
                    Global.character_.RemCard(pkt.idcard[i]);
                Global.character_.addBonus((byte)73, 0, (int)pkt.recycle_coin_count);
            }
            else if (pkt.result == 2)
                Logger.Log("GetRecycleCoin Failure");
        }
    }
}
