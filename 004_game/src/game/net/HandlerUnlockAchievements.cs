/*
 * Merges achievement records from packet 0x111 into the shared character. The plain, daily and
 * weekly lists each go into their own dictionary, keyed by each record's id(). There is no result
 * check, and an empty list leaves its dictionary as it was.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerUnlockAchievements : HandlerT<SCUnlockAchievements_0x111>
    {
        public HandlerUnlockAchievements()
            : base(0x111)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCUnlockAchievements_0x111 packet = pktObj as SCUnlockAchievements_0x111;
            for (int i = 0; i < packet.accomplishs.Count; i++)
            {
                Database.Accomplish accomplish = new Database.Accomplish(packet.accomplishs[i]);
                // Indexer assignment: a record whose id is already held replaces the old one, so
                // sending the same achievement again refreshes it rather than duplicating it.
                Global.character_.accomplishs[accomplish.id()] = accomplish;
            }
            for (int i = 0; i < packet.daily_accomplishs.Count; i++)
            {
                Database.DailyAccomplish accomplish = new Database.DailyAccomplish(packet.daily_accomplishs[i]);
                Global.character_.dailyAccomplish[accomplish.id()] = accomplish;
            }
            for (int i = 0; i < packet.weekly_accomplishs.Count; i++)
            {
                Database.AccomplishWeekly accomplish = new Database.AccomplishWeekly(packet.weekly_accomplishs[i]);
                Global.character_.weeklyAccomplish[accomplish.id()] = accomplish;
            }
        }
    }
}
