/*
 * Applies a contest opponent refresh when the result is 1 and a contest exists. It copies the
 * battle score and refresh time, then rebuilds the opponent list from the protobuf blob in the
 * packet.
 */
using System;
using game.net.data.StoC;
using System.IO;

namespace game.net
{
    public class HandlerContestRefreshOpponents : HandlerT<SCContestRefreshOpponents_0x181>
    {
        public HandlerContestRefreshOpponents()
            : base(0x181)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCContestRefreshOpponents_0x181 packet = pktObj as SCContestRefreshOpponents_0x181;
            if (packet.result != 1 || Global.character_.contest == null)
                return;
            Database.Contest contest = Global.character_.contest;
            contest.battle_score = packet.battle_score;
            contest.last_refresh_time = packet.last_refresh_time;
            // The list is always emptied first, so a packet without opponent data leaves the
            // contest with no opponents.
            contest.opponents.Clear();
            if (packet.opponents_data != null)
            {
                cross.ContestPlayers players = JSProtoBuf.Serializer.Deserialize<cross.ContestPlayers>(new MemoryStream(packet.opponents_data));
                // Each decoded player becomes one opponent, in the order the blob lists them.
                for (int i = 0; i < players.players.Count; i++)
                    contest.opponents.Add(new Database.ContestOpponent(players.players[i]));
            }
        }
    }
}
