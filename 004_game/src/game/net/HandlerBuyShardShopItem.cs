/*
 * Applies a purchase from the shard, arena or tournament shop. It overwrites the four shop
 * currencies with the server's values, credits the bonus or card bought, then finds the bought
 * item, lowers its buy limit and sets got.
 */
using System;
using game.net.data.StoC;
using System.Collections.Generic;

namespace game.net
{
    public class HandlerBuyShardShopItem : HandlerT<SCBuyShardShopItem_0x221>
    {
        public HandlerBuyShardShopItem()
            : base(0x221)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBuyShardShopItem_0x221 packet = pktObj as SCBuyShardShopItem_0x221;
            // The shop currencies as the server now holds them; shop_id is ShardShopUI's ShopBuyType + 1.
            if (packet.result != 1)
                return;
            Global.character_.card_shard = (int)packet.card_shard;
            Global.character_.arena_coin = (int)packet.jjc_coin;
            Global.character_.activity_coin = (int)packet.activity_coin;
            Global.character_.tournament_coin = (int)packet.tournament_coin;
            // As in the mystery shop, a type 8 bonus is skipped in favour of card, and with
            // neither present nothing is credited.
            if (packet.bonuse != null && packet.bonuse.type != 8)
                Global.character_.addBonus((byte)packet.bonuse.type, packet.bonuse.param0, packet.bonuse.param1);
            else if (packet.card != null)
            {
                Global.character_.cards[packet.card.id] = new Database.Card(packet.card);
                Global.character_.cards[packet.card.id].m_isNewCard = packet.is_newcard;
            }
            Dictionary<uint, Database.ShopItem> items = null;
            if (packet.shop_id == 1)
                items = Global.shard_shop_items;
            else if (packet.shop_id == 2)
                items = Global.arena_shop_items;
            else if (packet.shop_id == 3)
                items = Global.tournament_shop_items;
            Database.ShopItem item = null;
            if (items != null && items.ContainsKey(packet.index))
                item = items[packet.index];
            else if (Global.shop_sign_treasure.treasure != null && Global.shop_sign_treasure.treasure.id == packet.index)
                item = Global.shop_sign_treasure;
            // With no match no item changes, though currencies and rewards are already applied.
            if (item == null)
                return;
            // A buy limit of -1 means unlimited (as in HandlerEventShopBuy).
            if (item.m_buyLimit != -1)
                item.m_buyLimit--;
            item.got = packet.is_got;
        }
    }
}
