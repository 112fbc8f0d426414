/*
 * Tracks one event boss for the player: level, hit points, start and boss times, score, the
 * killing player's name, and attack, kill, assist, finish and unlock flags. Set copies each field
 * unchanged from a db_character_event_boss message.
 */
namespace Database
{
    #region character_event_boss
    public class _character_event_boss
    {
        public uint idboss;
        public int level;
        public int hp;
        public int hp_max;
        public uint start_time;
        public bool attacked;
        public bool killed;
        public bool assist;
        public bool finished;
        public uint score;
        public uint boss_time;
        public string kill_player;
        public bool unlocked;
        /// <summary>
        /// Text form of the hit points, kept beside the numeric hp and hp_max; Set copies it
        /// without comparing it to them.
        /// </summary>
        public string hp_str;
        public void Set(game.net.data.StoC.db_character_event_boss d)
        {
            idboss = d.idboss;
            level = d.level;
            hp = d.hp;
            hp_max = d.hp_max;
            start_time = d.start_time;
            attacked = d.attacked;
            killed = d.killed;
            assist = d.assist;
            finished = d.finished;
            score = d.score;
            boss_time = d.boss_time;
            kill_player = d.kill_player;
            unlocked = d.unlocked;
            hp_str = d.hp_str;
        }
    }
    #endregion
}
