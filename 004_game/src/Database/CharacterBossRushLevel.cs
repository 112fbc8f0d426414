/*
 * Pairs one boss rush level record with its level template and creates the quest the level plays.
 * The constructor searches the boss rush template's level list for the matching level number. It
 * then asks the character for a quest with the level's quest id and keeps that quest's first
 * sub-quest; the record_* fields start empty.
 */
namespace Database
{
    public class CharacterBossRushLevel : _character_boss_rush_level
    {
        public _boss_rush_level template;
        public Quest quest;
        public QuestSub quest_sub;
        public ulong record_iduser = 0;
        public uint record_time = 0;
        public string record_name = "";

        public CharacterBossRushLevel(game.net.data.StoC.db_character_boss_rush_level d)
        {
            Set(d);
            _boss_rush template1 = (Global.getTemplate("boss_rush", idboss_rush)) as _boss_rush;
            for (int i = 0; i < template1.m_boss_rush_levels.Count; i++)
            {
                if (template1.m_boss_rush_levels[i].level == level)
                {
                    template = template1.m_boss_rush_levels[i];
                    break;
                }
            }
            quest = Global.character_.newQuest(template.idquest);
            quest_sub = quest.subs[0];
        }
    }
}
