using System.Collections.Generic;

namespace Database
{
    /// <summary>
    /// The active boss rush, built from its table record; times are shifted by the server time zone.
    /// </summary>
    public class BossRush
    {
        public uint id;
        public uint match;
        public _boss_rush template;
        public CharacterBossRush char_data;

        public BossRush(_boss_rush t)
        {
            this.template = t;
            this.id = t.id;
            this.match = t.match;
        }

        /// <summary>
        /// The character's record is attached only when it belongs to this rush id and match.
        /// </summary>
        public void Init()
        {
            CharacterBossRush cbr = Global.character_.boss_rush;
            if (cbr != null && cbr.idboss_rush == this.id && cbr.match == this.match)
                this.char_data = cbr;
            else
                this.char_data = null;
        }

        /// <summary>
        /// Open from start_time through bonus_end_time, both inclusive.
        /// </summary>
        public bool isOpen
        {
            get
            {
                return template.start_time + TimeUtil.server_time_zone <= TimeUtil.Now && TimeUtil.Now <= template.bonus_end_time + TimeUtil.server_time_zone;
            }
        }

        public _boss_rush_level getLevel(uint level)
        {
            foreach (_boss_rush_level bl in template.m_boss_rush_levels)
            {
                if (bl.level == level)
                    return bl;
            }
            return null;
        }
    }
}
