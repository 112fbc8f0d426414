/*
 * Links a card template to a card package; Set casts the package id to ushort, so a message id of
 * 65536 would become 0.
 */
namespace Database
{
    #region character_card_package_item
    public class _character_card_package_item
    {
        public ushort card_package_id;
        public uint card_template_id;
        public void Set(game.net.data.StoC.db_character_card_package_item d)
        {
            card_package_id = (ushort)d.card_package_id;
            card_template_id = d.card_template_id;
        }
    }
    #endregion
}
