/*
 * Handles the reply to choosing a tournament opponent (message 0x168). A non-empty opponent list
 * replaces the held one whatever the result, and on result 1 the chosen opponent's defence cards
 * are built with MakeCards.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTournamentWantChallenge : HandlerT<SCTournamentWantChallenge_0x168>
    {
        public HandlerTournamentWantChallenge()
            : base(0x168)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTournamentWantChallenge_0x168 packet = pktObj as SCTournamentWantChallenge_0x168;
            // TournamentUI shows the chosen opponent's defence cards, or the new list after result 21.
            Database.Tournament tournament = Global.character_.tournament;
            if (tournament == null)
                return;
            if (packet.opponents != null && packet.opponents.opponents.Count > 0)
            {
                tournament.opponents.Clear();
                for (int i = 0; i < packet.opponents.opponents.Count; i++)
                    tournament.opponents.Add(new Database.TournamentOpponent(packet.opponents.opponents[i]));
            }
            // The list is swapped first, so GetOpponent searches the newest list; an id missing
            // from it is skipped.
            if (packet.result == 1)
            {
                Database.TournamentOpponent opponent = tournament.GetOpponent(packet.idopponent);
                if (opponent != null)
                    opponent.MakeCards(packet.cards);
            }
        }
    }
}
