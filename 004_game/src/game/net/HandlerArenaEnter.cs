/*
 * Rebuilds the character's arena from a successful enter answer, creating the Arena on first use.
 * Scalar fields are copied first and Init is called, then opponents and reports are cleared and
 * refilled, and rank settings are merged. Opponents and rank settings arrive as serialized bytes
 * and are decoded with JSProtoBuf into cross types.
 */
using System;
using game.net.data.StoC;
using System.IO;

namespace game.net
{
    public class HandlerArenaEnter : HandlerT<SCArenaEnter_0x120>
    {
        public HandlerArenaEnter()
            : base(0x120)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCArenaEnter_0x120 packet = pktObj as SCArenaEnter_0x120;
            // Builds the arena the way HandlerDuelEnter builds the duel; ArenaUI then sets its environment.
            if (packet.result != 1)
                return;
            if (Global.character_.arena == null)
                Global.character_.arena = new Database.Arena();
            Database.Arena arena = Global.character_.arena;
            arena.Set(packet.arena);
            arena.rank = (byte)packet.rank;
            arena.score = packet.score;
            arena.index = packet.index;
            arena.power = packet.power;
            arena.battle_rank = (byte)packet.battle_rank;
            arena.battle_score = packet.battle_score;
            arena.start_time = packet.start_time;
            arena.next_daily_time = packet.next_daily_time;
            // Init runs after the rank, score and time fields are set, so at that point they
            // already hold this answer's values.
            arena.Init();
            // Clearing happens even when opponents_data is null, which leaves the arena with no
            // opponents; each opponent is keyed by iduser, and a repeated id keeps the last
            // player.
            arena.opponents.Clear();
            if (packet.opponents_data != null)
            {
                cross.ArenaPlayers players = JSProtoBuf.Serializer.Deserialize<cross.ArenaPlayers>(new MemoryStream(packet.opponents_data));
                for (int i = 0; i < players.players.Count; i++)
                    arena.opponents[players.players[i].iduser] = new Database.ArenaOpponent(players.players[i]);
            }
            arena.reports.Clear();
            if (packet.reports != null)
            {
                for (int i = 0; i < packet.reports.reports.Count; i++)
                    arena.reports[packet.reports.reports[i].idreport] = new Database.ArenaReport(packet.reports.reports[i]);
            }
            // Unlike opponents and reports, rank_settings is not cleared first, so positions for
            // ids absent from this answer are kept.
            if (packet.rank_settings_data != null)
            {
                cross.ArenaRankSettings settings = JSProtoBuf.Serializer.Deserialize<cross.ArenaRankSettings>(new MemoryStream(packet.rank_settings_data));
                for (int i = 0; i < settings.settings.Count; i++)
                    arena.rank_settings[(byte)settings.settings[i].id] = settings.settings[i].position;
            }
        }
    }
}
