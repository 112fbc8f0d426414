/*
 * Applies the server's purchase counts to shop items the character already has and recomputes how
 * many more can be bought.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerShopItems : HandlerT<SCPlayerShopItems_0x44>
    {
        public HandlerPlayerShopItems()
            : base(0x44)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerShopItems_0x44 packet = pktObj as SCPlayerShopItems_0x44;
            // The player's purchase counts; a buy_limit of -1 means unlimited (as in HandlerGuildCommand).
            for (int i = 0; i < packet.items.Count; i++)
            {
                // Ids missing from shop_items are skipped; nothing is created.
                if (!Global.character_.shop_items.ContainsKey(packet.items[i].id))
                    continue;
                Database.ShopItem item = Global.character_.shop_items[packet.items[i].id];
                item.buyCount = (int)packet.items[i].buy_count;
                if (item.template.buy_limit != -1)
                {
                    // With a limit of 5 and 3 bought, m_buyLimit is 2 and got is false; at 5
                    // bought it is 0 and got is true. For -1 only buyCount changes.
                    item.m_buyLimit = item.template.buy_limit - item.buyCount;
                    item.got = item.m_buyLimit <= 0;
                }
            }
        }
    }
}
