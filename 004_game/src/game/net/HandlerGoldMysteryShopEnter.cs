/*
 * On result 1, replaces the whole gold mystery shop item list with the reply's items keyed by
 * treasure id, and stores the refresh count and refresh time. Other results go to the packet error
 * handler.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerGoldMysteryShopEnter : HandlerT<SCGoldMysteryShopEnter_0x711>
    {
        public HandlerGoldMysteryShopEnter():
            base(0x711)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCGoldMysteryShopEnter_0x711 pkt = pktObj as SCGoldMysteryShopEnter_0x711;
            if (pkt.result == 1)
            {
                // Clearing first drops items the server no longer lists, and two items with the
                // same treasure id leave only the last.
                Global.gold_mystery_shop_items.Clear();
                for (int i = 0; i < pkt.shop_items.Count; ++i)
                {
                    Database.ShopItem shopItem = new Database.ShopItem(pkt.shop_items[i]);
                    Global.gold_mystery_shop_items[shopItem.treasure.id] = shopItem;
                }

                Global.character_.gold_mystery_shop_refresh_count = pkt.refresh_count;
                Global.character_.gold_mystery_shop_refresh_time = pkt.refresh_time;
            }
            else
            {
				BaseUI.HandlePacketError (pkt.result);
            }
        }
    }
}
