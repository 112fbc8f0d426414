/*
 * Records whether a collection id is finished; Set copies both values.
 */
namespace Database
{
    #region character_collection
    public class _character_collection
    {
        public uint id;
        public bool finished;
        public void Set(game.net.data.StoC.db_character_collection d)
        {
            id = d.id;
            finished = d.finished;
        }
    }
    #endregion
}
