/*
 * Stores one tournament report on the character's tournament, keyed by the report id, so a resent
 * report replaces the old one.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerTournamentReport : HandlerT<SCPlayerTournamentReport_0x3F>
    {
        public HandlerPlayerTournamentReport()
            : base(0x3F)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerTournamentReport_0x3F packet = pktObj as SCPlayerTournamentReport_0x3F;
            // With no tournament on the character, the report is dropped.
            if (Global.character_.tournament != null)
                Global.character_.tournament.reports[packet.report.id] = new Database.TournamentReport(packet.report);
        }
    }
}
