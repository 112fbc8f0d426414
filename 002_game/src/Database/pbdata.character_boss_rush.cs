/*
 * Holds a boss rush entry as public fields; Set overwrites each of them in turn from a
 * db_character_boss_rush message and checks none of the values.
 */
namespace Database
{
    #region character_boss_rush
    public class _character_boss_rush
    {
        public uint idboss_rush;
        public uint match;
        public byte level;
        public bool finished;
        public bool uploaded;
        public uint index;
        public byte rank;
        public uint finish_time;
        public void Set(game.net.data.StoC.db_character_boss_rush d)
        {
            idboss_rush = d.idboss_rush;
            match = d.match;
            // Explicit byte cast: in the default unchecked context only the low 8 bits are kept,
            // so if the message holds 300 the field becomes 44.
            level = (byte)d.level;
            finished = d.finished;
            uploaded = d.uploaded;
            index = d.index;
            rank = (byte)d.rank;
            finish_time = d.finish_time;
        }
    }
    #endregion
}
