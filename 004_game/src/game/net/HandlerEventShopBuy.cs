/*
 * Applies an event-shop purchase reply to local state. On result 1 it deducts the cost and grants
 * the reward, as a card when the reward type is 8 and as a treasure otherwise. It then stores the
 * character's per-item purchase record and lowers the shop's remaining buy limit. Results 8 and 4
 * show fixed message texts, and any other result goes to the shared packet error handler.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerEventShopBuy : HandlerT<SCEventShopBuy_0x716>
    {
        public HandlerEventShopBuy():
            base(0x716)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCEventShopBuy_0x716 pkt = pktObj as SCEventShopBuy_0x716;
            if (pkt.result == 1)
            {
                Global.character_.remBonus((byte)pkt.cost.type, pkt.cost.param0, pkt.cost.param1);
                // Reward type 8 carries its data in pkt.card rather than the treasure params, so
                // the card is built and stored directly, replacing any card with the same id.
                if (pkt.bonuse.type != 8)
                {
                    Global.character_.addBonus((byte)pkt.bonuse.type, pkt.bonuse.param0, pkt.bonuse.param1);
                }
                else
                {
                    Global.character_.cards[pkt.card.id] = new Card(pkt.card);
                    Global.character_.cards[pkt.card.id].m_isNewCard = pkt.is_newcard;
                }

                Global.character_.event_shop_items[pkt.event_shop.item_id] = new CharacterEventShop(pkt.event_shop);

                if (Global.event_shops.ContainsKey(pkt.eventid))
                {
                    EventShop shop = Global.event_shops[pkt.eventid];
                    // A buy limit of -1 is never counted down, so that item has no limit; a limit
                    // of 3 becomes 2 after one purchase. The got flag is taken from the reply, not
                    // from the count.
                    if (shop.m_items.ContainsKey(pkt.itemid) && shop.m_items[pkt.itemid].m_buyLimit != -1)
                    {
                        shop.m_items[pkt.itemid].m_buyLimit--;
                        shop.m_items[pkt.itemid].got = pkt.is_got;
                    }
                }
            }
            else if (pkt.result == 8)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(825));
            }
            else if (pkt.result == 4)
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(708));
            }
            else
            {
                BaseUI.HandlePacketError(pkt.result);
            }
        }
    }
}
