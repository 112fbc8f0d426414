/*
 * Merges duel reports into the duel's report table, wrapping each record in a DuelReport keyed by
 * report id.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDuelReports : HandlerT<SCDuelReports_0x1A2>
    {
        public HandlerDuelReports()
            : base(0x1A2)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDuelReports_0x1A2 packet = pktObj as SCDuelReports_0x1A2;
            if (packet.reports == null)
                return;
            for (int i = 0; i < packet.reports.reports.Count; i++)
            {
                // Unlike entering the duel, this never clears the table: a report with the same id
                // is replaced and all others are kept.
                Global.character_.duel.reports[packet.reports.reports[i].idreport] = new Database.DuelReport(packet.reports.reports[i]);
            }
        }
    }
}
