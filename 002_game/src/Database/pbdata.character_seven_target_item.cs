/*
 * Holds the finished and got flags for one seven target item; its id is cast to byte, so it ranges
 * from 0 to 255.
 */
namespace Database
{
    #region character_seven_target_item
    public class _character_seven_target_item
    {
        public byte idseven_target_item;
        public bool finished;
        public bool got;
        public void Set(game.net.data.StoC.db_character_seven_target_item d)
        {
            idseven_target_item = (byte)d.idseven_target_item;
            finished = d.finished;
            got = d.got;
        }
    }
    #endregion
}
