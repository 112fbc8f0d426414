/*
 * Holds a character's boss rush progress: per-level records keyed by level number, plus running
 * totals of finish time and finished levels. The constructor builds the levels from the server
 * message and counts those with a nonzero finish time. init then opens the next playable level and
 * recounts the totals from killed levels, so callers run it after construction.
 */
using System;
using System.Collections.Generic;

namespace Database
{
    public class CharacterBossRush : _character_boss_rush
    {
        public _boss_rush template;
        public uint total_time = 0;
        public int finished_count = 0;
        public Dictionary<uint, CharacterBossRushLevel> levels = new Dictionary<uint, CharacterBossRushLevel>();

        public CharacterBossRush(game.net.data.StoC.CharacterBossRush d)
        {
            Set(d.boss);
            template = Global.getTemplate("boss_rush", idboss_rush) as _boss_rush;
            for (int i = 0; i < d.levels.Count; i++)
            {
                CharacterBossRushLevel l = new CharacterBossRushLevel(d.levels[i]);
                levels[d.levels[i].level] = l;
                // Only levels with a positive finish time enter the totals here; init later
                // recounts them by the killed flag instead.
                if (l.finish_time > 0)
                {
                    total_time += l.finish_time;
                    finished_count++;
                }
            }
        }

        public void init()
        {
            // Empty progress with a non-empty template starts at level 1.
            if (levels.Count == 0 && template.m_boss_rush_levels.Count > 0)
            {
                addLevel(1);
            }
            else if (levels.ContainsKey((uint)levels.Count))
            {
                // The highest level is checked only when a level keyed by the current count
                // exists, which holds when levels 1..n were filled in order. Example: levels 1 and
                // 2 exist, level 2 is killed and the template has 5 levels, so level 3 is added.
                CharacterBossRushLevel cl = levels[(uint)levels.Count];
                if (cl.killed&&levels.Count<this.template.m_boss_rush_levels.Count)
                {
                    // The new level number is the level count on Global.character_.boss_rush plus
                    // one.
                    addLevel((uint)(Global.character_.boss_rush.levels.Count + 1));
                }
            }
            // Totals are rebuilt from zero so that repeated init calls do not count anything
            // twice.
            total_time = 0;
            finished_count = 0;
            foreach (CharacterBossRushLevel c in levels.Values)
            {
               
                if (c.killed)
                {
                    total_time += c.finish_time;
                    finished_count++;
                }
            }
        }

        /// <summary>
        /// Adds an empty record for level l, stamped with the global boss rush id and match, only
        /// if the template lists that level; otherwise nothing changes.
        /// </summary>
        void addLevel(uint l)
        {
            for (int i = 0; i < template.m_boss_rush_levels.Count; i++)
            {
                _boss_rush_level bl = template.m_boss_rush_levels[i];
                if (bl.level == l)
                {
                    game.net.data.StoC.db_character_boss_rush_level dl = new game.net.data.StoC.db_character_boss_rush_level();
                    dl.idboss_rush = Global.boss_rush.id;
                    dl.match = Global.boss_rush.match;
                    dl.level = l;
                    levels[l] = new CharacterBossRushLevel(dl);
                    break;
                }
            }
        }
    }
}
