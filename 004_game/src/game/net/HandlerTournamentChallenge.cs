/*
 * Applies a tournament challenge reply (message 0x162): on result 1 it removes the challenge cost
 * and, when a non-empty opponent list comes back, replaces the held opponents with it.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTournamentChallenge : HandlerT<SCTournamentChallenge_0x162>
    {
        public HandlerTournamentChallenge()
            : base(0x162)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTournamentChallenge_0x162 packet = pktObj as SCTournamentChallenge_0x162;
            // The battle goes to TournamentUI; the cost and a new opponent list are the model's.
            if (packet.result != 1)
                return;
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
            // An absent or empty list keeps the current opponents, and nothing is touched when no
            // tournament is held.
            if (Global.character_.tournament != null && packet.opponents != null && packet.opponents.opponents.Count > 0)
            {
                Database.Tournament tournament = Global.character_.tournament;
                tournament.opponents.Clear();
                for (int i = 0; i < packet.opponents.opponents.Count; i++)
                    tournament.opponents.Add(new Database.TournamentOpponent(packet.opponents.opponents[i]));
            }
        }
    }
}
