/*
 * Records the buy count of an item under an event shop template, together with oldid; Set copies
 * all four values unchanged.
 */
namespace Database
{
    #region character_event_shop
    public class _character_event_shop
    {
        public uint oldid;
        public uint event_shop_template_id;
        public uint item_id;
        public uint buy_count;
        public void Set(game.net.data.StoC.db_character_event_shop d)
        {
            oldid = d.oldid;
            event_shop_template_id = d.event_shop_template_id;
            item_id = d.item_id;
            buy_count = d.buy_count;
        }
    }
    #endregion
}
