/*
 * Records the end of a tournament battle (message 0x165) in the held Tournament. It stores the
 * battle report by id, swaps in a non-empty opponent list, and overwrites the coin times, position
 * and next challenge time. No result code is checked.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTournamentEnd : HandlerT<SCTournamentEnd_0x165>
    {
        public HandlerTournamentEnd()
            : base(0x165)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTournamentEnd_0x165 packet = pktObj as SCTournamentEnd_0x165;
            // The end of a tournament battle: TournamentUI shows the report and, after a win, the new opponents.
            if (Global.character_.tournament == null)
                return;
            Database.Tournament tournament = Global.character_.tournament;
            if (packet.report != null)
                tournament.reports[packet.report.id] = new Database.TournamentReport(packet.report);
            if (packet.opponents != null && packet.opponents.opponents.Count > 0)
            {
                tournament.opponents.Clear();
                for (int i = 0; i < packet.opponents.opponents.Count; i++)
                    tournament.opponents.Add(new Database.TournamentOpponent(packet.opponents.opponents[i]));
            }
            // These four fields are copied on every reply, so the server's values always replace
            // the local ones.
            tournament.last_coin_time = packet.last_coin_time;
            tournament.time_coin = packet.time_coin;
            tournament.position = packet.position;
            tournament.next_challenge_time = packet.next_challenge_time;
        }
    }
}
