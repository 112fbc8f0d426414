/*
 * Stores one buddy entry with profile, help and boss fields; Set copies most of them from a
 * db_character_buddy message and leaves the rest as they were.
 */
namespace Database
{
    #region character_buddy
    public class _character_buddy
    {
        public ulong idbuddy;
        public string name;
        public uint idserver;
        public ushort level;
        public uint login_time;
        public uint legion_time;
        public uint help_time;
        public uint help_count;
        public uint help_point;
        public bool isbuddy;
        public byte buddy_got;
        public byte status;
        public bool ishelping;
        public byte buddy_status;
        public uint status_time;
        public int boss_hp;
        public int boss_hp_max;
        public uint boss_level;
        public uint boss_time;
        /// <summary>
        /// Set assigns the message's array reference, so this field and the message share one byte
        /// array, and writing into either changes what the other sees.
        /// </summary>
        public byte[] legion;
        public string intro;
        /// <summary>
        /// idserver, legion_time, buddy_got, ishelping and buddy_status are not assigned here, so
        /// after Set they keep their earlier values, or 0 and false on a new instance.
        /// </summary>
        public void Set(game.net.data.StoC.db_character_buddy d)
        {
            idbuddy = d.idbuddy;
            name = d.name;
            level = (ushort)d.level;
            login_time = d.login_time;
            help_time = d.help_time;
            help_count = d.help_count;
            help_point = d.help_point;
            isbuddy = d.isbuddy;
            status = (byte)d.status;
            status_time = d.status_time;
            boss_hp = d.boss_hp;
            boss_hp_max = d.boss_hp_max;
            boss_level = d.boss_level;
            boss_time = d.boss_time;
            legion = d.legion;
            intro = d.intro;
        }
    }
    #endregion
}
