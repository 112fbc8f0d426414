/*
 * Applies a recycle-coin shop purchase reply (message 0x70D) to the local model. On result 1 it
 * deducts the cost, grants either a bonus or a card, and updates the bought item's remaining limit
 * and got flag in Global.recycle_coin_shop_items.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerRecycleCoinShopBuy : HandlerT<SCRecycleCoinShopBuy_0x70D>
    {
        public HandlerRecycleCoinShopBuy()
            : base(0x70D)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCRecycleCoinShopBuy_0x70D packet = pktObj as SCRecycleCoinShopBuy_0x70D;
            // As HandlerEventShopBuy does for the event shops.
            if (packet.result != 1)
                return;
            if (packet.cost != null)
                Global.character_.remBonus((byte)packet.cost.type, packet.cost.param0, packet.cost.param1);
            // The card branch runs only when bonuse is null or its type is 8, so one reply never
            // grants both a bonus and a card.
            if (packet.bonuse != null && packet.bonuse.type != 8)
                Global.character_.addBonus((byte)packet.bonuse.type, packet.bonuse.param0, packet.bonuse.param1);
            else if (packet.card != null)
            {
                Global.character_.cards[packet.card.id] = new Database.Card(packet.card);
                Global.character_.cards[packet.card.id].m_isNewCard = packet.is_newcard;
            }
            if (Global.recycle_coin_shop_items.ContainsKey(packet.itemid))
            {
                Database.ShopItem item = Global.recycle_coin_shop_items[packet.itemid];
                // A limit of -1 is left as it is; any other limit drops by one, so 3 becomes 2.
                if (item.m_buyLimit != -1)
                    item.m_buyLimit--;
                item.got = packet.is_got;
            }
        }
    }
}
