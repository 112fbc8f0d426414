/*
 * Resets the purchase state of every character shop item that belongs to the shop named in the
 * packet.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerRefreshShop : HandlerT<SCPlayerRefreshShop_0x43>
    {
        public HandlerPlayerRefreshShop()
            : base(0x43)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerRefreshShop_0x43 packet = pktObj as SCPlayerRefreshShop_0x43;
            // The shop's purchase limits start over.
            foreach (Database.ShopItem item in Global.character_.shop_items.Values)
            {
                // Items of other shops are left as they are; each match gets zero purchases, its
                // full template limit back and got cleared.
                if (item.idshop != packet.idshop)
                    continue;
                item.buyCount = 0;
                item.m_buyLimit = item.template.buy_limit;
                item.got = false;
            }
        }
    }
}
