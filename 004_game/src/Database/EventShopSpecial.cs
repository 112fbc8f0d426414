/*
 * Builds shop items the same way as EventShop, but from a character's special shop record. Type 2
 * templates stamp each item with the shop's end_time, and remaining limits are recomputed from the
 * character's purchase counts.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace Database
{
    public class EventShopSpecial : _character_event_shop_special
    {
        public _event_shop_template template;
        public Dictionary<uint, ShopItem> m_items = new Dictionary<uint, ShopItem>();

        public EventShopSpecial(game.net.data.StoC.db_character_event_shop_special d)
        {
            setEventShop(d);
        }

        public void setEventShop(game.net.data.StoC.db_character_event_shop_special d)
        {
            Set(d);
            template = Global.getTemplate("event_shop_template", d.id) as _event_shop_template;
            if (template != null)
            {
                foreach (var v in template.m_event_shop_items)
                {
                    Treasure t = new Treasure(v.treasure_type, v.param0, v.param1, v.id);
                    Treasure cost = new Treasure(v.cost_treasure_type, v.cost_param0, v.cost_param1);
                    ShopItem.BuyLimitType type = ShopItem.BuyLimitType.kNone;
                    if (v.buy_limit_type == 2)
                    {
                        type = ShopItem.BuyLimitType.kRefresh;
                    }
                    else if (v.buy_limit_type == 1)
                    {
                        type = ShopItem.BuyLimitType.kNone;
                    }
                    ShopItem item = new ShopItem(t, cost, v.buy_limit, false, type, v.cost_original);
                    // Reads end_time after Set, so it is the value from the record just loaded.
                    if(this.template.type == 2)
                    {
                        item.end_time = this.end_time;
                    }
                    // Keyed by template item id, so reloading replaces entries.
                    m_items[v.id] = item;
                }
                setEventShopItem();
            }
        }

        public void setEventShopItem()
        {
            foreach (var v in m_items.Values)
            {
                if (Global.character_.event_shop_items.ContainsKey(v.treasure.id))
                {
                    // Looks up the item template globally by id instead of searching this shop's
                    // list.
                    _event_shop_item temp = (Global.getTemplate("event_shop_item", (uint)v.treasure.id)) as _event_shop_item;
                    if (temp != null && temp.buy_limit != -1)
                    {
                        // Remaining is the template limit minus the bought count, so 3 minus 3
                        // gives 0 and got becomes true; items with a -1 limit are left untouched.
                        v.m_buyLimit = temp.buy_limit - (int)Global.character_.event_shop_items[v.treasure.id].buy_count;
                        v.got = (v.m_buyLimit <= 0 ? true : false);
                    }
                }
            }
        }
    }
}
