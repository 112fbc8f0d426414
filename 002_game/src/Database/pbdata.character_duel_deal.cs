/*
 * Holds one duel deal id, copied by Set.
 */
namespace Database
{
    #region character_duel_deal
    public class _character_duel_deal
    {
        public uint id;
        public void Set(game.net.data.StoC.db_character_duel_deal d)
        {
            id = d.id;
        }
    }
    #endregion
}
