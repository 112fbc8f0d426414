/*
 * Holds one fund item id, copied by Set.
 */
namespace Database
{
    #region character_fund_item
    public class _character_fund_item
    {
        public uint id;
        public void Set(game.net.data.StoC.db_character_fund_item d)
        {
            id = d.id;
        }
    }
    #endregion
}
