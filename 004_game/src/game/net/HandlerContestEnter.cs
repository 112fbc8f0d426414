/*
 * Loads the contest state on entry. The character's contest is created from the reply, or reset
 * from it with Set when one is held. The score, position, power and time fields are then copied
 * and Init runs. Opponents are decoded from protobuf bytes and reports are keyed by report id;
 * both collections are cleared first, so nothing from an earlier entry remains.
 */
using System;
using game.net.data.StoC;
using System.IO;

namespace game.net
{
    public class HandlerContestEnter : HandlerT<SCContestEnter_0x180>
    {
        public HandlerContestEnter()
            : base(0x180)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCContestEnter_0x180 packet = pktObj as SCContestEnter_0x180;
            // ContestUI sets the environment on top.
            if (packet.result != 1)
                return;
            // Reusing the held object keeps references to it valid.
            if (Global.character_.contest == null)
                Global.character_.contest = new Database.Contest(packet.contest);
            else
                Global.character_.contest.Set(packet.contest);
            Database.Contest contest = Global.character_.contest;
            contest.score = packet.score;
            contest.index = packet.index;
            contest.power = packet.power;
            contest.battle_score = packet.battle_score;
            contest.start_time = packet.start_time;
            contest.next_daily_time = packet.next_daily_time;
            // Init runs after the scalar fields are set and before the opponents and reports are
            // filled.
            contest.Init();
            contest.opponents.Clear();
            if (packet.opponents_data != null)
            {
                // A null opponents_data leaves the opponent list empty.
                cross.ContestPlayers players = JSProtoBuf.Serializer.Deserialize<cross.ContestPlayers>(new MemoryStream(packet.opponents_data));
                for (int i = 0; i < players.players.Count; i++)
                    contest.opponents.Add(new Database.ContestOpponent(players.players[i]));
            }
            contest.reports.Clear();
            if (packet.reports != null)
            {
                // A repeated idreport keeps the later report.
                for (int i = 0; i < packet.reports.reports.Count; i++)
                    contest.reports[packet.reports.reports[i].idreport] = packet.reports.reports[i];
            }
        }
    }
}
