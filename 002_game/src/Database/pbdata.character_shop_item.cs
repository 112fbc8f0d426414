/*
 * Holds the buy count of one item in a shop; Set copies all three values unchanged.
 */
namespace Database
{
    #region character_shop_item
    public class _character_shop_item
    {
        public uint id;
        public uint idshop;
        public int buy_count;
        public void Set(game.net.data.StoC.db_character_shop_item d)
        {
            id = d.id;
            idshop = d.idshop;
            buy_count = d.buy_count;
        }
    }
    #endregion
}
