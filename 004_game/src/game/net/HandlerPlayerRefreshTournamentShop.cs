/*
 * Replaces the tournament shop list in Global when the refresh succeeded.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerRefreshTournamentShop : HandlerT<SCPlayerRefreshTournamentShop_0x22A>
    {
        public HandlerPlayerRefreshTournamentShop()
            : base(0x22A)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerRefreshTournamentShop_0x22A packet = pktObj as SCPlayerRefreshTournamentShop_0x22A;
            // ShardShopUI builds the tournament shop page from these.
            if (packet.result != 1)
                return;
            // A result other than 1 returns before this Clear, so the old list stays; items are
            // keyed by treasure id, and a repeated id keeps the last item.
            Global.tournament_shop_items.Clear();
            for (int i = 0; i < packet.tournament_shops.Count; i++)
            {
                Database.ShopItem item = new Database.ShopItem(packet.tournament_shops[i]);
                Global.tournament_shop_items[item.treasure.id] = item;
            }
        }
    }
}
