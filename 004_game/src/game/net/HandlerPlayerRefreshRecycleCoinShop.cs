/*
 * Replaces the recycle coin shop list in Global with the items of a successful refresh.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerRefreshRecycleCoinShop : HandlerT<SCPlayerRefreshRecycleCoinShop_0x70C>
    {
        public HandlerPlayerRefreshRecycleCoinShop()
            : base(0x70C)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerRefreshRecycleCoinShop_0x70C packet = pktObj as SCPlayerRefreshRecycleCoinShop_0x70C;
            // ShardShopUI builds the recycle coin shop page from these.
            if (packet.result != 1)
                return;
            // Any result other than 1 returns first, leaving the previous list in place; each item
            // is keyed by its treasure id, so a repeated id keeps the last one.
            Global.recycle_coin_shop_items.Clear();
            for (int i = 0; i < packet.recycle_coin_shops.Count; i++)
            {
                Database.ShopItem item = new Database.ShopItem(packet.recycle_coin_shops[i]);
                Global.recycle_coin_shop_items[item.treasure.id] = item;
            }
        }
    }
}
