/*
 * Holds one gold mystery shop slot with its item id and got flag; Set copies them unchanged.
 */
namespace Database
{
    #region character_gold_mystery_shop
    public class _character_gold_mystery_shop
    {
        public uint id;
        public uint item_id;
        public bool got;
        public void Set(game.net.data.StoC.db_character_gold_mystery_shop d)
        {
            id = d.id;
            item_id = d.item_id;
            got = d.got;
        }
    }
    #endregion
}
