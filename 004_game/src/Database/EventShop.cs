/*
 * Builds an event shop from the server record. It looks up the shop's template, creates one
 * ShopItem per template item keyed by item id, then lowers each item's remaining limit by what the
 * character has bought. CheckIsOpen recomputes isopen from the time window for type 3 shops only;
 * other types keep the flag from the record.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace Database
{
    public class EventShop : _event_shop
    {
        public _event_shop_template template;
        public string m_icon;
        public int sort_id;
        public uint owner_id;
        public Dictionary<uint, ShopItem> m_items = new Dictionary<uint, ShopItem>();

        public EventShop(game.net.data.StoC.db_event_shop d)
        {
            setEventShop(d);
        }

        public void setEventShop(game.net.data.StoC.db_event_shop d)
        {
            Set(d);
            template = Global.getTemplate("event_shop_template", d.id) as _event_shop_template;
            if (template != null)
            {
                // The icon path is prefixed with the event shop folder.
                m_icon = "icon/eventshop/" + template.icon;
                sort_id = template.sort_id;
                foreach (var v in template.m_event_shop_items)
                {
                    Treasure t = new Treasure(v.treasure_type, v.param0, v.param1, v.id);
                    Treasure cost = new Treasure(v.cost_treasure_type, v.cost_param0, v.cost_param1);
                    // Limit type 2 gives refreshing limits; 1 and every other value give kNone.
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
                    // Overwrites by id, so calling setEventShop again replaces items rather than
                    // duplicating them.
                    m_items[v.id] = item;
                }
                setEventShopItem();
            }
        }

        public void CheckIsOpen()
        {
            if (template != null && template.type == 3)
            {
                isopen = false;
                // The window is exclusive at both ends here.
                if (start_time < TimeUtil.Now && end_time > TimeUtil.Now)
                {
                    isopen = true;
                }
            }
        }

        /// <summary>
        /// Searches this shop's template items linearly; returns null when the id is not in this
        /// shop.
        /// </summary>
        public _event_shop_item getItemTemplate(uint itemid)
        {
            foreach (var v in template.m_event_shop_items)
            {
                if (v.id == itemid)
                {
                    return v;
                }
            }
            return null;
        }

        public void setEventShopItem()
        {
            foreach (var v in m_items.Values)
            {
                // Only items the character has bought are touched, matched by the treasure id
                // taken from the template item id.
                if (Global.character_.event_shop_items.ContainsKey(v.treasure.id))
                {
                    _event_shop_item temp = getItemTemplate((uint)v.treasure.id);
                    // A buy_limit of -1 skips the adjustment.
                    if (temp != null && temp.buy_limit != -1)
                    {
                        // Example: with limit 5 and 2 bought, 3 remain; with 5 bought, 0 remain
                        // and the item is marked got.
                        v.m_buyLimit = temp.buy_limit - (int)Global.character_.event_shop_items[v.treasure.id].buy_count;
                        v.got = (v.m_buyLimit <= 0 ? true : false);
                    }
                }
            }
        }
    }
}
