/*
 * Applies an incremental event-shop change. Each added shop replaces any entry with its id, after
 * its buy counts are reset when the shop is listed for refresh. Each removed id is dropped if
 * present.
 */
using System.Collections.Generic;
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerEventShopsChange : HandlerT<SCEventShopsChange_0x715>
    {
        public HandlerEventShopsChange():
            base(0x715)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCEventShopsChange_0x715 pkt = pktObj as SCEventShopsChange_0x715;

            for (int i = 0; i < pkt.event_shops_add.Count; ++i)
            {
                uint id = (uint)pkt.event_shops_add[i].id;
                // When the added shop's id is in refresh_event_shop_ids, every character shop
                // record whose event_shop_template_id equals that id gets buy_count 0. The break
                // stops the search at the first match.
                for (int j = 0; j < pkt.refresh_event_shop_ids.Count; j++)
                    if (pkt.refresh_event_shop_ids[j] == id)
                    {
                        foreach (CharacterEventShop char_event_shop in Global.character_.event_shop_items.Values)
                            if (char_event_shop.event_shop_template_id == id)
                                char_event_shop.buy_count = 0;
                        break;
                    }
                Global.event_shops[id] = new EventShop(pkt.event_shops_add[i]);
            }
            for (int i = 0; i < pkt.event_shops_remove.Count; ++i)
            {
                if (Global.event_shops.ContainsKey(pkt.event_shops_remove[i].id))
                {
                    Global.event_shops.Remove(pkt.event_shops_remove[i].id);
                }
            }
        }
    }
}
