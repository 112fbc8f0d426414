/*
 * Decodes a ranking list from serialized bytes and stores it on the arena in the slot picked by
 * command. A fresh list is built each time and assigned whole, never appended to an existing one.
 */
using System;
using game.net.data.StoC;
using System.IO;

namespace game.net
{
    public class HandlerArenaRankList : HandlerT<SCArenaRankList_0x124>
    {
        public HandlerArenaRankList()
            : base(0x124)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCArenaRankList_0x124 packet = pktObj as SCArenaRankList_0x124;
            // command 10 is the current ranking, 11 yesterday's and 12 the last period's (see ArenaUI).
            if (Global.character_.arena == null || packet.data == null)
                return;
            Database.Arena arena = Global.character_.arena;
            cross.ArenaRankItems items = JSProtoBuf.Serializer.Deserialize<cross.ArenaRankItems>(new MemoryStream(packet.data));
            LeanList<Database.ArenaRankItem> rank_items = new LeanList<Database.ArenaRankItem>();
            for (int i = 0; i < items.items.Count; i++)
                rank_items.Add(new Database.ArenaRankItem(items.items[i]));
            // next_daily_time is taken for every command, including one that matches no slot,
            // whose decoded list is then dropped; for example command 13 only updates the time.
            arena.next_daily_time = packet.next_daily_time;
            if (packet.command == 10)
                arena.rank_items = rank_items;
            else if (packet.command == 11)
            {
                arena.rank_items_last_day = rank_items;
                // Only the previous-day list also stores the snapshot time from the decoded items.
                arena.rank_item_last_day_time = items.time;
            }
            else if (packet.command == 12)
                arena.rank_items_last_week = rank_items;
        }
    }
}
