using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerTournament : HandlerT<SCPlayerTournament_0x3E>
    {
        public HandlerPlayerTournament()
            : base(0x3E)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerTournament_0x3E packet = pktObj as SCPlayerTournament_0x3E;
            // An existing Tournament is updated in place so that its opponents and reports stay.
            if (Global.character_.tournament == null)
                Global.character_.tournament = new Database.Tournament(packet.tournament);
            else
                Global.character_.tournament.Set(packet.tournament);
        }
    }
}
