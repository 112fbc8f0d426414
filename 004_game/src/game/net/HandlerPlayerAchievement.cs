/*
 * Merges server achievement records into the character. Each record is matched by id through
 * GetAchievement. Unknown records are created and filed either in the flat achievements map or,
 * for the STAGE type, in the per-stage maps of stage_achievements keyed by stage_id. Known records
 * are refreshed in place. An achievement whose template names an unlock_system also registers that
 * system, and init_achievements is cleared once the whole batch is done.
 */
using System;
using System.Collections.Generic;

namespace game.net
{
    public class HandlerPlayerAchievement : HandlerT<data.StoC.SCPlayerAchievement_0x35>
    {
        public HandlerPlayerAchievement()
            : base(0x35)
        {

        }
        public override void process(Object pktObj)
        {
            if (pktObj == null) return;
            data.StoC.SCPlayerAchievement_0x35 packet = pktObj as data.StoC.SCPlayerAchievement_0x35;
            for (int i = 0; i < packet.achievements.Count; i++)
            {
                game.net.data.StoC.db_character_achievement temp = packet.achievements[i];
                Database.Achievement achievement = Global.character_.GetAchievement((ushort)temp.idachievement);
                if (achievement == null)
                {
                    achievement = new Database.Achievement(temp);
                    // The new object's template type decides where it goes. STAGE entries are
                    // stored as a second Database.Achievement built from the same record, not as
                    // this object.
                    if (achievement.template.type != (uint)ACHIEVEMENT_TYPE.STAGE)
                        Global.character_.achievements[(ushort)temp.idachievement] = achievement;
                    else if (achievement.template.type == (uint)ACHIEVEMENT_TYPE.STAGE)
                    {
                        if (Global.character_.stage_achievements.ContainsKey(achievement.template.stage_id))
                        {
                            Database.Achievement ac = new Database.Achievement(temp);
                            Global.character_.stage_achievements[achievement.template.stage_id][(uint)ac.idachievement] = ac;
                        }
                        else
                        {
                            // The first achievement seen for a stage creates that stage's inner
                            // dictionary, keyed by idachievement.
                            Dictionary<uint, Database.Achievement> achievements = new Dictionary<uint, Database.Achievement>();
                            Database.Achievement ac = new Database.Achievement(temp);
                            achievements.Add((uint)ac.idachievement, ac);
                            Global.character_.stage_achievements[achievement.template.stage_id] = achievements;
                        }
                    }
                }
                else if (achievement.template.type != (uint)ACHIEVEMENT_TYPE.STAGE)
                {
                    achievement.Set(temp);
                    // finished becomes the opposite of IsDaily, so it is true for non-daily
                    // achievements and false for daily ones.
                    achievement.finished = !achievement.IsDaily;
                }
                else if (achievement.template.type == (uint)ACHIEVEMENT_TYPE.STAGE)
                {
                    // Indexes by stage_id and idachievement directly, so this stage entry must
                    // already exist in stage_achievements.
                    Global.character_.stage_achievements[achievement.template.stage_id][(uint)achievement.idachievement].Set(temp);
                    Global.character_.stage_achievements[achievement.template.stage_id][(uint)achievement.idachievement].finished = true;
                }
                // Runs for both new and existing achievements. The systems map uses the
                // unlock_system value as both key and value.
                if (achievement.template.unlock_system != (uint)SYSTEM_RANK.INVALID)
                    Global.character_.systems[achievement.template.unlock_system] = achievement.template.unlock_system;
            }
            Global.character_.init_achievements = false;
        }
    }
}
