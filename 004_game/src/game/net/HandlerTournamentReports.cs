/*
 * Merges tournament battle reports from message 0x163 into the held tournament's report map by id.
 * Reports with other ids stay, and a repeated id is overwritten by the newer report; no result
 * code is checked.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTournamentReports : HandlerT<SCTournamentReports_0x163>
    {
        public HandlerTournamentReports()
            : base(0x163)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTournamentReports_0x163 packet = pktObj as SCTournamentReports_0x163;
            if (Global.character_.tournament == null || packet.reports == null)
                return;
            for (int i = 0; i < packet.reports.reports.Count; i++)
            {
                Global.character_.tournament.reports[packet.reports.reports[i].id] = new Database.TournamentReport(packet.reports.reports[i]);
            }
        }
    }
}
