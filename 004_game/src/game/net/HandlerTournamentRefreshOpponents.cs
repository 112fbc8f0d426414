/*
 * Applies an opponent refresh reply (message 0x161): on result 1, with a tournament held, it
 * stores last_refresh_time and replaces the opponent list with the one sent.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTournamentRefreshOpponents : HandlerT<SCTournamentRefreshOpponents_0x161>
    {
        public HandlerTournamentRefreshOpponents()
            : base(0x161)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTournamentRefreshOpponents_0x161 packet = pktObj as SCTournamentRefreshOpponents_0x161;
            if (packet.result != 1 || Global.character_.tournament == null)
                return;
            Database.Tournament tournament = Global.character_.tournament;
            tournament.last_refresh_time = packet.last_refresh_time;
            // Unlike the challenge and end handlers, this one clears the list even when the reply
            // has none, which leaves no opponents.
            tournament.opponents.Clear();
            if (packet.opponents != null)
            {
                for (int i = 0; i < packet.opponents.opponents.Count; i++)
                    tournament.opponents.Add(new Database.TournamentOpponent(packet.opponents.opponents[i]));
            }
        }
    }
}
