/*
 * Records how many times an item in the recycle coin shop was bought; Set copies all three values
 * unchanged.
 */
namespace Database
{
    #region character_recycle_coin_shop
    public class _character_recycle_coin_shop
    {
        public uint id;
        public uint item_id;
        public uint buy_count;
        public void Set(game.net.data.StoC.db_character_recycle_coin_shop d)
        {
            id = d.id;
            item_id = d.item_id;
            buy_count = d.buy_count;
        }
    }
    #endregion
}
