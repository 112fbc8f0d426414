/*
 * On result 1, grants the purchased treasures and then deducts pkt.gold of "gold"; other results
 * change nothing.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerGoldBuy:HandlerT<SCGoldBuy_0x14B>
    {
        public HandlerGoldBuy():
            base(0x14B)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGoldBuy_0x14B pkt = pktObj as SCGoldBuy_0x14B;
            if (pkt.result == 1)
            {
                for (int i = 0; i < pkt.bonuses.bonuses.Count; ++i)
                {
                    data.StoC.Treasure treasure = pkt.bonuses.bonuses[i];
                    Global.character_.addBonus((byte)treasure.type, treasure.param0, treasure.param1);
                }

                // The gold cost is removed after the rewards and is named by the string "gold",
                // not by a TREASURE_TYPE constant.
                Global.character_.remBonus("gold", 0, pkt.gold);
            }
        }
    }
}
