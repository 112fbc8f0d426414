/*
 * Applies the contest's daily refresh: the next refresh time is updated, and the environment then
 * gets the current and next field and weather.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerContestRefresh : HandlerT<SCContestRefresh_0x185>
    {
        public HandlerContestRefresh()
            : base(0x185)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCContestRefresh_0x185 packet = pktObj as SCContestRefresh_0x185;
            // The daily refresh of the contest's field; ContestUI refreshes the display on top.
            if (packet.result != 1 || Global.character_.contest == null)
                return;
            Database.Contest contest = Global.character_.contest;
            contest.next_daily_time = packet.next_daily_time;
            // This reads the next_daily_time just stored, so that time must be set first.
            contest.environment.setEnvironment(packet.idfield, packet.idweather, packet.idfield_next, packet.idweather_next, contest.next_daily_time);
        }
    }
}
