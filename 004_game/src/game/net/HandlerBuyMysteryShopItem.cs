/*
 * Applies a mystery shop purchase: sets daily_coin to the server's value, credits either a bonus
 * or a card, and marks the bought slot as got.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBuyMysteryShopItem : HandlerT<SCBuyMysteryShopItem_0x219>
    {
        public HandlerBuyMysteryShopItem()
            : base(0x219)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBuyMysteryShopItem_0x219 packet = pktObj as SCBuyMysteryShopItem_0x219;
            // As HandlerGoldMysteryShopBuy does for the gold shop; MysteryShopUI shows the item on top.
            if (packet.result != 1)
                return;
            Global.character_.daily_coin = (int)packet.daily_coin;
            // A type 8 bonus goes to the card branch instead; when bonuses is null or of type 8
            // and card is also null, nothing is credited.
            if (packet.bonuses != null && packet.bonuses.type != 8)
                Global.character_.addBonus((byte)packet.bonuses.type, packet.bonuses.param0, packet.bonuses.param1);
            else if (packet.card != null)
            {
                Global.character_.cards[packet.card.id] = new Database.Card(packet.card);
                // The new-card flag goes on the freshly built Card that replaced any earlier one
                // with this id.
                Global.character_.cards[packet.card.id].m_isNewCard = packet.is_newcard;
            }
            if (Global.mystery_shop_items.ContainsKey(packet.index))
                Global.mystery_shop_items[packet.index].got = true;
        }
    }
}
