/*
 * Merges contest battle reports into the character's contest, keyed by report id; nothing happens
 * without a contest or a report list.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerContestReports : HandlerT<SCContestReports_0x183>
    {
        public HandlerContestReports()
            : base(0x183)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCContestReports_0x183 packet = pktObj as SCContestReports_0x183;
            if (Global.character_.contest == null || packet.reports == null)
                return;
            for (int i = 0; i < packet.reports.reports.Count; i++)
            {
                // An entry with the same id is overwritten, so a resent report replaces the old
                // one instead of being added twice.
                Global.character_.contest.reports[packet.reports.reports[i].idreport] = packet.reports.reports[i];
            }
        }
    }
}
