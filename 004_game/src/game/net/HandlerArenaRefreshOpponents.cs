/*
 * Replaces the arena's opponent list after a paid refresh, also taking the cost and copying battle
 * rank, battle score and last refresh time. Opponents arrive as serialized bytes decoded with
 * JSProtoBuf. A failed answer, or one arriving with no arena loaded, changes nothing.
 */
using System;
using game.net.data.StoC;
using System.IO;

namespace game.net
{
    public class HandlerArenaRefreshOpponents : HandlerT<SCArenaRefreshOpponents_0x121>
    {
        public HandlerArenaRefreshOpponents()
            : base(0x121)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCArenaRefreshOpponents_0x121 packet = pktObj as SCArenaRefreshOpponents_0x121;
            if (packet.result != 1 || Global.character_.arena == null)
                return;
            Database.Arena arena = Global.character_.arena;
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
            arena.battle_rank = (byte)packet.battle_rank;
            arena.battle_score = packet.battle_score;
            arena.last_refresh_time = packet.last_refresh_time;
            // The list is cleared before decoding, so a null opponents_data leaves no opponents;
            // entries are keyed by iduser, so a repeated id keeps only its last player.
            arena.opponents.Clear();
            if (packet.opponents_data != null)
            {
                cross.ArenaPlayers players = JSProtoBuf.Serializer.Deserialize<cross.ArenaPlayers>(new MemoryStream(packet.opponents_data));
                for (int i = 0; i < players.players.Count; i++)
                    arena.opponents[players.players[i].iduser] = new Database.ArenaOpponent(players.players[i]);
            }
        }
    }
}
