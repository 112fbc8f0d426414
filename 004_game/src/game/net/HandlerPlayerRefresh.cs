/*
 * Applies the server's periodic refresh to the existing character. Free training refreshes, login
 * and seven-day bonus, next refresh time and duel rank are overwritten. Buys, activities and event
 * shop items change only for the ids the packet lists, so entries it omits keep their old state.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerRefresh : HandlerT<SCPlayerRefresh_0x3B>
    {
        public HandlerPlayerRefresh()
            : base(0x3B)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerRefresh_0x3B packet = pktObj as SCPlayerRefresh_0x3B;
            // The daily refresh: counters, purchases and activities start over.
            Global.character_.training_refresh_free = (byte)packet.training_refresh_free;
            for (int i = 0; i < packet.buys.Count; i++)
            {
                // Each listed buy is rebuilt from its row under a byte-cast id, replacing the old
                // CharacterBuy object.
                Global.character_.buys[(byte)packet.buys[i].id] = new Database.CharacterBuy(packet.buys[i]);
            }
            for (int i = 0; i < packet.activitys.Count; i++)
            {
                // Activities already known are updated in place with Set; new ids get a fresh
                // CharacterActivity.
                if (Global.character_.activitys.ContainsKey(packet.activitys[i].id))
                    Global.character_.activitys[packet.activitys[i].id].Set(packet.activitys[i]);
                else
                    Global.character_.activitys[packet.activitys[i].id] = new Database.CharacterActivity(packet.activitys[i]);
            }
            Global.character_.login_bonus = packet.login_bonus;
            // The tournament and the fate encounter may be absent (HandlerPlayerInfo sets
            // fate_encounter only when sent); when absent, their values from this packet are
            // skipped.
            if (Global.character_.tournament != null)
                Global.character_.tournament.challenge_count = packet.tournament_challenge;
            Global.character_.next_refresh_time = packet.next_refresh_time;
            if (Global.character_.fate_encounter != null)
                Global.character_.fate_encounter.login_bonus = packet.fate_login_bonus;
            for (int i = 0; i < packet.event_shops.Count; i++)
            {
                Global.character_.event_shop_items[packet.event_shops[i].item_id] = new Database.CharacterEventShop(packet.event_shops[i]);
            }
            Global.character_.sevenday_bonus = packet.sevenday_bonus;
            Global.character_.duel_rank = packet.duel_rank;
        }
    }
}
