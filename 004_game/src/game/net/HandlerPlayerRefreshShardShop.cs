/*
 * Rebuilds the shard shop list in Global and stores its sign item, next refresh time and delivery
 * id.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerRefreshShardShop : HandlerT<SCPlayerRefreshShardShop_0x220>
    {
        public HandlerPlayerRefreshShardShop()
            : base(0x220)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerRefreshShardShop_0x220 packet = pktObj as SCPlayerRefreshShardShop_0x220;
            // There is no result check here: the list is always cleared and refilled, and stays
            // empty if the packet lists nothing.
            Global.shard_shop_items.Clear();
            for (int i = 0; i < packet.treasure.Count; i++)
            {
                Database.ShopItem item = new Database.ShopItem(packet.treasure[i]);
                Global.shard_shop_items[item.treasure.id] = item;
            }
            // A missing sign item or empty delivery id keeps the earlier Global value; a delivery
            // id that is not a whole number makes int.Parse throw.
            if (packet.shop_sign_treasure != null)
                Global.shop_sign_treasure = new Database.ShopItem(packet.shop_sign_treasure);
            Global.shardshop_next_refresh_time = packet.next_refresh_time;
            if (!string.IsNullOrEmpty(packet.delivery_id))
                Global.shardshop_delivery_id = int.Parse(packet.delivery_id);
        }
    }
}
