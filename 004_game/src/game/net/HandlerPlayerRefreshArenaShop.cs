/*
 * Replaces the arena shop list in Global with the server's items when the refresh succeeded.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerRefreshArenaShop : HandlerT<SCPlayerRefreshArenaShop_0x224>
    {
        public HandlerPlayerRefreshArenaShop()
            : base(0x224)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerRefreshArenaShop_0x224 packet = pktObj as SCPlayerRefreshArenaShop_0x224;
            // ShardShopUI builds the arena shop page from these.
            if (packet.result != 1)
                return;
            // Any result other than 1 returns before this Clear, so a failed refresh keeps the old
            // list; items are keyed by treasure id, and the last of any repeats wins.
            Global.arena_shop_items.Clear();
            for (int i = 0; i < packet.arena_shops.Count; i++)
            {
                Database.ShopItem item = new Database.ShopItem(packet.arena_shops[i]);
                Global.arena_shop_items[item.treasure.id] = item;
            }
        }
    }
}
