/*
 * On a successful mystery shop refresh, replaces Global's item list, stores the refresh count and
 * time on the character and takes the cost off the player's stock.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerRefreshMysteryShop : HandlerT<SCPlayerRefreshMysteryShop_0x218>
    {
        public HandlerPlayerRefreshMysteryShop()
            : base(0x218)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerRefreshMysteryShop_0x218 packet = pktObj as SCPlayerRefreshMysteryShop_0x218;
            // As HandlerGoldMysteryShopRefresh does for the gold shop; a manual refresh costs a refresh item
            // or money (see MysteryShopUI).
            if (packet.result != 1)
                return;
            // Reached only when result is 1; a failure leaves the list, the counters and the stock
            // untouched.
            Global.mystery_shop_items.Clear();
            for (int i = 0; i < packet.mystery_shops.Count; i++)
            {
                Database.ShopItem item = new Database.ShopItem(packet.mystery_shops[i]);
                Global.mystery_shop_items[item.treasure.id] = item;
            }
            Global.character_.mystery_shop_refresh_count = packet.refresh_count;
            Global.character_.mystery_shop_refresh_time = packet.refresh_time;
            // The item cost and the money cost are applied independently, so one reply can take
            // both; money is removed only when positive, cast to int.
            if (packet.is_refresh_item)
                Global.character_.remBonus((byte)52, 0, 1);
            if (packet.money > 0)
                Global.character_.remBonus("money", 0, (int)packet.money);
        }
    }
}
