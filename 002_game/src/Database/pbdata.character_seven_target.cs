/*
 * Tracks one seven target entry with its start time and its finished and got flags; Set casts the
 * id to a byte and copies the rest.
 */
namespace Database
{
    #region character_seven_target
    public class _character_seven_target
    {
        public byte idseven_target;
        public uint start_time;
        public bool finished;
        public bool got;
        public void Set(game.net.data.StoC.db_character_seven_target d)
        {
            idseven_target = (byte)d.idseven_target;
            start_time = d.start_time;
            finished = d.finished;
            got = d.got;
        }
    }
    #endregion
}
