/*
 * Applies a gold mystery shop purchase. On result 1 it deducts the cost, grants the reward (a card
 * for reward type 8, a treasure otherwise) and marks the bought item as got. Other results go to
 * the shared packet error handler.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerGoldMysteryShopBuy : HandlerT<SCGoldMysteryShopBuy_0x713>
    {
        public HandlerGoldMysteryShopBuy():
            base(0x713)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGoldMysteryShopBuy_0x713 pkt = pktObj as SCGoldMysteryShopBuy_0x713;
            if (pkt.result == 1)
            {
                Global.character_.remBonus((byte)pkt.cost.type, pkt.cost.param0, pkt.cost.param1);
                if (pkt.bonuse.type != 8)
                {
                    Global.character_.addBonus((byte)pkt.bonuse.type, pkt.bonuse.param0, pkt.bonuse.param1);
                }
                else
                {
                    Global.character_.cards[pkt.card.id] = new Card(pkt.card);
                    Global.character_.cards[pkt.card.id].m_isNewCard = pkt.is_newcard;
                }
                
                // The item id comes from the handler's arg cast to uint, not from the reply. It
                // must key an item already in gold_mystery_shop_items, or the indexer throws.
                uint itemid = (uint)arg;
                Global.gold_mystery_shop_items[itemid].got = true;
            }
            else
            {
				BaseUI.HandlePacketError (pkt.result);
            }
        }
    }
}
