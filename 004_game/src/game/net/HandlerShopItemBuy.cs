/*
 * Applies a shop purchase reply (message 0x196) to the character: on result 1 it removes the
 * consumed cost and grants the bonus. It then updates the bought shop item's buy count, remaining
 * limit and got flag.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerShopItemBuy : HandlerT<SCShopItemBuy_0x196>
    {
        public HandlerShopItemBuy()
            : base(0x196)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCShopItemBuy_0x196 packet = pktObj as SCShopItemBuy_0x196;
            // As HandlerGuildCommand does for the guild shop; a buy_limit of -1 means unlimited.
            if (packet.result != 1)
                return;
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
            if (packet.bonus != null)
                Global.character_.addBonus((byte)packet.bonus.type, packet.bonus.param0, packet.bonus.param1);
            if (Global.character_.shop_items.ContainsKey(packet.id))
            {
                Database.ShopItem item = Global.character_.shop_items[packet.id];
                item.buyCount++;
                // With a limit, the remaining count drops and got turns true when it reaches zero,
                // so an item with 1 left goes to 0 and shows as got.
                if (item.template.buy_limit != -1)
                {
                    item.m_buyLimit--;
                    item.got = item.m_buyLimit == 0;
                }
            }
        }
    }
}
