/*
 * Records the special event shops sent by the server and derives extra client entries from them.
 * For each shop it may reset the character's purchase counts, then stores an EventShopSpecial by
 * id. By template type it then adds a poster promotion (type 2, when isshow is false) or builds an
 * ordinary EventShop in Global.event_shops from the special shop's items (type 3). Other types are
 * only stored.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerEventShopSpecial : HandlerT<SCEventShopSpecial_0x46>
    {
        public HandlerEventShopSpecial():
            base(0x46)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCEventShopSpecial_0x46 pkt = pktObj as SCEventShopSpecial_0x46;

            for (int i = 0; i < pkt.shops.Count; ++i)
            {
                // With is_refresh set, buy_count goes back to 0 for each template item the
                // character already has a record for; items with no record are skipped, not
                // created.
                if (pkt.is_refresh)
                {
                    _event_shop_template template = Global.getTemplate("event_shop_template", pkt.shops[i].id) as _event_shop_template;
                    for (int j = 0; j < template.m_event_shop_items.Count; ++j)
                    {
                        if (Global.character_.event_shop_items.ContainsKey(template.m_event_shop_items[j].id))
                            Global.character_.event_shop_items[template.m_event_shop_items[j].id].buy_count = 0;
                    }
                }

                EventShopSpecial event_shop_special = new EventShopSpecial(pkt.shops[i]);
                Global.character_.event_shop_specials[pkt.shops[i].id] = event_shop_special;
                if (event_shop_special.template.type == 2 && !pkt.shops[i].isshow)
                {
                    _poster_promotion promotion = new _poster_promotion();
                    // The key ORs bit 28 onto the shop id, so shop 5 yields 0x10000005
                    // (268435461). Writing by key replaces any earlier promotion for the same
                    // shop.
                    promotion.id = 1u << 28 | event_shop_special.id;
                    promotion.end_time = event_shop_special.end_time;
                    promotion.system = "event_shop";
                    promotion.page = "promotion";
                    promotion.image = string.Empty;
                    promotion.type = 2;
                    promotion.itemid = event_shop_special.template.item_show_id;
                    // A template item_show_id of 0 falls back to the first template item, and
                    // stays 0 when the template lists none.
                    if (promotion.itemid == 0 && event_shop_special.template.m_event_shop_items.Count > 0)
                        promotion.itemid = event_shop_special.template.m_event_shop_items[0].id;
                    Global.poster_promotions[promotion.id] = new PosterPromotion(promotion);
                }
                else if (event_shop_special.template.type == 3)
                {
                    data.StoC.db_event_shop packet_db = new game.net.data.StoC.db_event_shop();
                    packet_db.start_time = 0;
                    packet_db.start_time = event_shop_special.start_time;
                    packet_db.end_time = event_shop_special.end_time;
                    packet_db.isopen = true;
                    packet_db.id = event_shop_special.id;
                    EventShop event_shop = new EventShop(packet_db);
                    // Shop items are re-keyed by their treasure id, so two items with the same
                    // treasure id leave only the last.
                    foreach (Database.ShopItem item in event_shop_special.m_items.Values)
                        event_shop.m_items[item.treasure.id] = item;
                    event_shop.m_icon = "icon/eventshop/" + event_shop_special.template.icon;
                    Global.event_shops[event_shop_special.id] = event_shop;
                }
            }
        }
    }
}
