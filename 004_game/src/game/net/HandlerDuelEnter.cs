/*
 * Loads the full duel state on entry when the result is 1. Base data, rank, scores and times are
 * copied and Init runs; then crown counts, reports and rank settings are filled in.
 */
using System;
using game.net.data.StoC;
using System.IO;

namespace game.net
{
    public class HandlerDuelEnter : HandlerT<SCDuelEnter_0x1A0>
    {
        public HandlerDuelEnter()
            : base(0x1A0)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDuelEnter_0x1A0 packet = pktObj as SCDuelEnter_0x1A0;
            // DuelUI sets the environment on top.
            if (packet.result != 1)
                return;
            Database.Duel duel = Global.character_.duel;
            // Set takes the packet's duel record first, and the single fields below are written
            // after it.
            duel.Set(packet.duel);
            duel.rank = (byte)packet.rank;
            duel.score = packet.score;
            duel.index = packet.index;
            duel.power = packet.power;
            duel.battle_rank = (byte)packet.battle_rank;
            duel.battle_score = packet.battle_score;
            duel.start_time = packet.start_time;
            duel.next_daily_time = packet.next_daily_time;
            duel.Init();
            // Only crown ids already present in duel_crowns get their count set; ids not present
            // are skipped, not added.
            for (int i = 0; i < packet.duel_crowns.Count; i++)
            {
                if (duel.duel_crowns.ContainsKey(packet.duel_crowns[i].id))
                    duel.duel_crowns[packet.duel_crowns[i].id].count = packet.duel_crowns[i].count;
            }
            // Reports are cleared before refilling, so the report table matches this packet even
            // when it carries no reports.
            duel.reports.Clear();
            if (packet.reports != null)
            {
                for (int i = 0; i < packet.reports.reports.Count; i++)
                    duel.reports[packet.reports.reports[i].idreport] = new Database.DuelReport(packet.reports.reports[i]);
            }
            if (packet.rank_settings_data != null)
            {
                cross.ArenaRankSettings settings = JSProtoBuf.Serializer.Deserialize<cross.ArenaRankSettings>(new MemoryStream(packet.rank_settings_data));
                for (int i = 0; i < settings.settings.Count; i++)
                    duel.rank_settings[(byte)settings.settings[i].id] = settings.settings[i].position;
            }
        }
    }
}
