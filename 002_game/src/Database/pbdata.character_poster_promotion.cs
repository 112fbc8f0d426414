/*
 * Records whether a poster promotion is finished and when it was last shown; Set copies both
 * unchanged.
 */
namespace Database
{
    #region character_poster_promotion
    public class _character_poster_promotion
    {
        public uint id;
        public bool finished;
        public uint last_show_time;
        public void Set(game.net.data.StoC.db_character_poster_promotion d)
        {
            id = d.id;
            finished = d.finished;
            last_show_time = d.last_show_time;
        }
    }
    #endregion
}
