/*
 * Synchronises Global.event_shops with the server's full list of event shops, pruning only type 1
 * shops. Local type 1 shops missing from the reply are dropped, and shops the reply names are
 * updated in place or created. Shops with no template or another type are never removed here.
 */
using System.Collections.Generic;
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerEventShops : HandlerT<SCEventShops_0x714>
    {
        public HandlerEventShops():
            base(0x714)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCEventShops_0x714 pkt = pktObj as SCEventShops_0x714;
            // Ids are collected first and removed after the loop because removing from a
            // Dictionary while enumerating its Values throws InvalidOperationException.
            LeanList<uint> uids = new LeanList<uint>();
            foreach (EventShop event_shop in Global.event_shops.Values)
            {
                if (event_shop.template == null || event_shop.template.type != 1) continue;
                bool found = false;
                for (int i = 0; i < pkt.event_shops.Count; ++i)
                    if (pkt.event_shops[i].id == event_shop.id)
                    {
                        found = true;
                        break;
                    }

                if (!found)
                {
                    uids.Add(event_shop.id);
                }
            }
            for (int i = 0; i < uids.Count; ++i)
                Global.event_shops.Remove(uids[i]);

            for (int i = 0; i < pkt.event_shops.Count; ++i)
            {
                data.StoC.db_event_shop db_event_shop = pkt.event_shops[i];
                // Updating an existing entry through setEventShop keeps the same EventShop object
                // instead of replacing it.
                if (Global.event_shops.ContainsKey(db_event_shop.id))
                    Global.event_shops[db_event_shop.id].setEventShop(db_event_shop);
                else
                    Global.event_shops[db_event_shop.id] = new EventShop(db_event_shop);
            }
        }
    }
}
