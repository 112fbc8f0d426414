/*
 * Applies a paid refresh of the gold mystery shop. On result 1 the item list is rebuilt from the
 * reply exactly as on entry, the refresh count and time are stored, and the refresh costs are
 * deducted. Other results go to the packet error handler.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerGoldMysteryShopRefresh : HandlerT<SCGoldMysteryShopRefresh_0x712>
    {
        public HandlerGoldMysteryShopRefresh():
            base(0x712)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGoldMysteryShopRefresh_0x712 pkt = pktObj as SCGoldMysteryShopRefresh_0x712;
            if (pkt.result == 1)
            {
                Global.gold_mystery_shop_items.Clear();
                for (int i = 0; i < pkt.shop_items.Count; ++i)
                {
                    Database.ShopItem shopItem = new Database.ShopItem(pkt.shop_items[i]);
                    Global.gold_mystery_shop_items[shopItem.treasure.id] = shopItem;
                }

                Global.character_.gold_mystery_shop_refresh_count = pkt.refresh_count;
                Global.character_.gold_mystery_shop_refresh_time = pkt.refresh_time;

                // Each cost is deducted only when positive, so with cost_refresh_item 1 and
                // cost_money 0 one refresh item is removed and gold is untouched.
                if (pkt.cost_refresh_item > 0)
                    Global.character_.remBonus(TREASURE_TYPE.GOLD_MYSTERY_SHOP_REFLASH, 0, (int)pkt.cost_refresh_item);
                if (pkt.cost_money > 0)
                    Global.character_.remBonus(TREASURE_TYPE.GOLD, 0, (int)pkt.cost_money);
            }
            else
            {
                BaseUI.HandlePacketError(pkt.result);
            }
        }
    }
}
