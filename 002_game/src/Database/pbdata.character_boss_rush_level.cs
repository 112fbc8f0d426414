/*
 * Keeps per-level boss rush state, such as battle time, hit points, attack count and kill flags,
 * which Set copies field by field from a db_character_boss_rush_level message.
 */
namespace Database
{
    #region character_boss_rush_level
    public class _character_boss_rush_level
    {
        public uint idboss_rush;
        public uint match;
        public byte level;
        public uint battle_time;
        public int hp;
        public int hp_max;
        public bool attacked;
        public bool killed;
        /// <summary>
        /// Text form of the hit points, kept beside the numeric hp and hp_max; Set copies all three
        /// and does not check that they agree.
        /// </summary>
        public string hp_str;
        public uint finish_time;
        public uint attack_count;
        public void Set(game.net.data.StoC.db_character_boss_rush_level d)
        {
            idboss_rush = d.idboss_rush;
            match = d.match;
            level = (byte)d.level;
            battle_time = d.battle_time;
            hp = d.hp;
            hp_max = d.hp_max;
            attacked = d.attacked;
            killed = d.killed;
            hp_str = d.hp_str;
            finish_time = d.finish_time;
            attack_count = d.attack_count;
        }
    }
    #endregion
}
