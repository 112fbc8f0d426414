/*
 * Holds the count of one card package ticket id; Set copies both values unchanged.
 */
namespace Database
{
    #region character_card_package_ticket
    public class _character_card_package_ticket
    {
        public uint id;
        public int count;
        public void Set(game.net.data.StoC.db_character_card_package_ticket d)
        {
            id = d.id;
            count = d.count;
        }
    }
    #endregion
}
