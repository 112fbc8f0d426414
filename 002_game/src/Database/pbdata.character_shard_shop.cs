/*
 * Stores one shard shop entry with its shop and delivery ids and got count; Set copies all of them
 * unchanged from the message.
 */
namespace Database
{
    #region character_shard_shop
    public class _character_shard_shop
    {
        public uint id;
        public uint shop_id;
        public uint delivery_id;
        public int got_count;
        public void Set(game.net.data.StoC.db_character_shard_shop d)
        {
            id = d.id;
            shop_id = d.shop_id;
            delivery_id = d.delivery_id;
            got_count = d.got_count;
        }
    }
    #endregion
}
