/*
 * Tracks one quest: the unlock, finish, pass and new flags, progress, star, drop values,
 * ap_consume, count and version. Set copies every field from a db_character_quest message and
 * casts progress, drop_got, star, version and drop_prev to byte.
 */
namespace Database
{
    #region character_quest
    public class _character_quest
    {
        public uint idquest;
        public bool unlocked;
        public bool finished;
        public byte progress;
        public byte drop_got;
        public uint ap_consume;
        public byte star;
        public bool isnew;
        public bool passed;
        public uint count;
        public byte version;
        public byte drop_prev;
        public void Set(game.net.data.StoC.db_character_quest d)
        {
            idquest = d.idquest;
            unlocked = d.unlocked;
            finished = d.finished;
            // Each byte cast keeps only 0 to 255, so a progress of 256 in the message would be
            // stored as 0.
            progress = (byte)d.progress;
            drop_got = (byte)d.drop_got;
            ap_consume = d.ap_consume;
            star = (byte)d.star;
            isnew = d.isnew;
            passed = d.passed;
            count = d.count;
            version = (byte)d.version;
            drop_prev = (byte)d.drop_prev;
        }
    }
    #endregion
}
