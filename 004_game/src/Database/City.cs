/*
 * Wraps a character's city record with its template and answers questions about the city's quests
 * and scenarios. The constructor snapshots status into prev_status and asks the character to
 * create a Quest for every quest in the template, so GetQuest can find them later. The quest
 * counters read the snapshot fields prev_status and the quests' prev_finished rather than the
 * current values. City types 1 and 2 use different rules for what counts as unfinished.
 */
namespace Database
{
    public class City : _character_city
    {
        /// <summary>
        /// City statuses, as _city.STATUS: above InView a city is unlocked.
        /// </summary>
        public class CityStatus
        {
            public const byte InView = 2;
        }

        public _city template;
        public byte prev_status;

        public City(game.net.data.StoC.db_character_city d)
        {
            Set(d);
            prev_status = status;
            template = Global.getTemplate("city", idcity) as _city;

            for (int i = 0; i < template.m_quests.Count; i++)
            {
                Global.character_.newQuest(template.m_quests[i].id);
            }
        }

        public int questCount
        {
            get
            {
                int n = 0;
                // Quests are counted only while the snapshot status is past CityStatus.InView; a
                // city at or below it reports 0.
                if (prev_status > 2)
                {
                    for (int i = 0; i < template.m_quests.Count; i++)
                    {
                        _quest q = template.m_quests[i];
                        Quest qs = Global.character_.GetQuest(q.id);
                        // Counts quests that are really unlocked and were not finished at the
                        // snapshot.
                        if (qs != null && qs.real_unlocked && !qs.prev_finished)
                        {
                            n++;
                        }
                    }
                }
                return n;
            }
        }

        public _scenario curSecnario
        {
            get
            {
                // A city whose template has no scenarios has no current scenario.
                if (template.m_scenarios.Count == 0) return null;

                for (int i = 0; i < template.m_scenarios.Count; i++)
                {
                    _scenario s = template.m_scenarios[i];

                    // A scenario qualifies in either of two cases: the template marks it unlocked
                    // and the character has not finished it, or the character's own record shows
                    // it unlocked and unfinished. The first match in template order wins.
                    CharacterScenario cs = Global.character_.GetCharacterScenario(s.id);

                    if (s.unlocked)
                    {
                        if (cs == null || !cs.finished)
                        {
                            return s;
                        }
                    }

                    if (cs != null && cs.unlocked && !cs.finished)
                    {
                        return s;
                    }
                }
                return null;
            }
        }

        public bool has_unfinished_quest
        {
            get
            {
                // Only type 2 cities report here, and only quests whose template type is 5, 6 or
                // 7.
                if (template.type == 2)
                {
                    for (int i = 0; i < template.m_quests.Count; i++)
                    {
                        _quest q = template.m_quests[i];
                        Quest qs = Global.character_.GetQuest(q.id);

                        if (qs != null && qs.real_unlocked && !qs.prev_finished)
                        {
                            if (qs.template.type == 5 || qs.template.type == 6 || qs.template.type == 7)
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
                return false;
            }
        }

        public bool has_real_unfinished_quest
        {
            get
            {
                if (template.type == 1)
                {
                    for (int i = 0; i < template.m_quests.Count; i++)
                    {
                        _quest q = template.m_quests[i];
                        Quest qs = Global.character_.GetQuest(q.id);

                        if (qs != null&&qs.real_unlocked)
                        {
                            // In a type 1 city, an unlocked quest of template type 3 counts even
                            // when it is already finished.
                            if (!qs.prev_finished || qs.template.type == 3)
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
                else if (template.type == 2)
                {
                    // In a type 2 city, any unlocked quest not finished at the snapshot counts.
                    for (int i = 0; i < template.m_quests.Count; i++)
                    {
                        _quest q = template.m_quests[i];
                        Quest qs = Global.character_.GetQuest(q.id);

                        if (qs!=null && qs.real_unlocked && !qs.prev_finished)
                        {
                            return true;
                        }
                    }
                    return false;
                }
                // Other city types never report unfinished quests.
                return false;
            }
        }

		//是否为主线任务
        public bool isMainQuestUnFinish(_quest quest)
        {
            if (quest.type != 1)
            {
                return false;
            }
            return isQuestUnFinish(quest);
        }

        /// <summary>
        /// Decides with the quest's current finished flag, not the snapshot.
        /// </summary>
        public bool isQuestUnFinish(_quest quest)
        {
            Quest q = Global.character_.GetQuest(quest.id);
            if (q == null)
            {
                // A quest with no record counts as unfinished when its previous quest also has no
                // record or is not finished. If the previous quest is finished but this quest has
                // no record, the result is false.
                Quest prevQuest = Global.character_.GetQuest(quest.prev_quest);
                return prevQuest == null || prevQuest.finished == false;
            }
            // A quest with a record counts only if it is really unlocked and not finished.
            return q.real_unlocked && q.finished == false;
        }
    }
}
