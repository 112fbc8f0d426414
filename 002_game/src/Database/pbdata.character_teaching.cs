/*
 * Records whether a teaching id is finished; Set copies both values unchanged.
 */
namespace Database
{
    #region character_teaching
    public class _character_teaching
    {
        public uint idteaching;
        public bool finished;
        public void Set(game.net.data.StoC.db_character_teaching d)
        {
            idteaching = d.idteaching;
            finished = d.finished;
        }
    }
    #endregion
}
