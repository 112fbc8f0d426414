/*
 * Loads the tournament state on entry (message 0x160): on result 1 it creates or updates the
 * Tournament, then rebuilds its opponent list and report map from the reply.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTournamentEnter : HandlerT<SCTournamentEnter_0x160>
    {
        public HandlerTournamentEnter()
            : base(0x160)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTournamentEnter_0x160 packet = pktObj as SCTournamentEnter_0x160;
            if (packet.result != 1)
                return;
            // An existing Tournament is updated in place (as in HandlerPlayerTournament).
            if (Global.character_.tournament == null)
                Global.character_.tournament = new Database.Tournament(packet.tournament);
            else
                Global.character_.tournament.Set(packet.tournament);
            Database.Tournament tournament = Global.character_.tournament;
            // Both collections are cleared even when the reply has none, so a null opponents or
            // reports leaves them empty rather than stale.
            tournament.opponents.Clear();
            if (packet.opponents != null)
            {
                for (int i = 0; i < packet.opponents.opponents.Count; i++)
                    tournament.opponents.Add(new Database.TournamentOpponent(packet.opponents.opponents[i]));
            }
            tournament.reports.Clear();
            if (packet.reports != null)
            {
                // Reports are keyed by id, so a repeated id keeps only the last report.
                for (int i = 0; i < packet.reports.reports.Count; i++)
                    tournament.reports[packet.reports.reports[i].id] = new Database.TournamentReport(packet.reports.reports[i]);
            }
        }
    }
}
