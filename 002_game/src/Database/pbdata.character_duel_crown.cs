/*
 * Holds the count for one duel crown id; Set copies both values unchanged.
 */
namespace Database
{
    #region character_duel_crown
    public class _character_duel_crown
    {
        public uint id;
        public int count;
        public void Set(game.net.data.StoC.db_character_duel_crown d)
        {
            id = d.id;
            count = d.count;
        }
    }
    #endregion
}
