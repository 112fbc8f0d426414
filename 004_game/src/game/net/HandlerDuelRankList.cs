/*
 * Decodes a duel ranking list from the packet's protobuf data and stores it in the duel field
 * picked by the command number. The list is built and next_daily_time is written before the
 * command is checked, so even an unknown command updates the time.
 */
using System;
using game.net.data.StoC;
using System.IO;

namespace game.net
{
    public class HandlerDuelRankList : HandlerT<SCDuelRankList_0x1A3>
    {
        public HandlerDuelRankList()
            : base(0x1A3)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDuelRankList_0x1A3 packet = pktObj as SCDuelRankList_0x1A3;
            // command 10 is the current ranking, 11 yesterday's and 12 the last period's (see DuelUI).
            if (packet.data == null)
                return;
            Database.Duel duel = Global.character_.duel;
            cross.DuelRankItems items = JSProtoBuf.Serializer.Deserialize<cross.DuelRankItems>(new MemoryStream(packet.data));
            // Each packet yields a new list, so the chosen field is replaced, never merged.
            LeanList<Database.DuelRankItem> rank_items = new LeanList<Database.DuelRankItem>();
            for (int i = 0; i < items.items.Count; i++)
                rank_items.Add(new Database.DuelRankItem(items.items[i]));
            duel.next_daily_time = packet.next_daily_time;
            if (packet.command == 10)
                duel.rank_items = rank_items;
            else if (packet.command == 11)
            {
                duel.rank_items_last_day = rank_items;
                // Only yesterday's ranking also keeps the time carried in the decoded items.
                duel.rank_item_last_day_time = items.time;
            }
            else if (packet.command == 12)
                duel.rank_items_last_week = rank_items;
        }
    }
}
