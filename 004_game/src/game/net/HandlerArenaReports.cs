/*
 * Adds or overwrites arena reports by idreport without clearing the existing ones, unlike
 * HandlerArenaEnter, which rebuilds the list.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerArenaReports : HandlerT<SCArenaReports_0x123>
    {
        public HandlerArenaReports()
            : base(0x123)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCArenaReports_0x123 packet = pktObj as SCArenaReports_0x123;
            // Nothing happens while no arena exists or when the packet carries no reports.
            if (Global.character_.arena == null || packet.reports == null)
                return;
            for (int i = 0; i < packet.reports.reports.Count; i++)
            {
                Global.character_.arena.reports[packet.reports.reports[i].idreport] = new Database.ArenaReport(packet.reports.reports[i]);
            }
        }
    }
}
