/*
 * Marks an achievement's award as collected and credits its rewards when the server confirms it; a
 * failed answer changes nothing.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerAchievementGetAward : HandlerT<SCAchievementGetAward_0x203>
    {
        public HandlerAchievementGetAward()
            : base(0x203)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCAchievementGetAward_0x203 packet = pktObj as SCAchievementGetAward_0x203;
            // AchievementImproveUI moves the row when the achievement is got.
            if (packet.result != 1)
                return;
            // The id is narrowed to ushort for the lookup; an achievement not held locally is
            // skipped, but its rewards are still credited below.
            Database.Achievement achievement = Global.character_.GetAchievement((ushort)packet.idachievement);
            if (achievement != null)
                achievement.got = true;
            if (packet.treasure != null)
            {
                for (int i = 0; i < packet.treasure.bonuses.Count; i++)
                {
                    Treasure treasure = packet.treasure.bonuses[i];
                    // Each reward adds param1 as the amount, whereas the consume handlers take a
                    // count field.
                    Global.character_.addBonus((byte)treasure.type, treasure.param0, treasure.param1);
                }
            }
        }
    }
}
