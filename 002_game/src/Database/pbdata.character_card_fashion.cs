/*
 * Marks whether a card fashion id is in use; Set copies both values unchanged.
 */
namespace Database
{
    #region character_card_fashion
    public class _character_card_fashion
    {
        public uint id;
        public bool in_use;
        public void Set(game.net.data.StoC.db_character_card_fashion d)
        {
            id = d.id;
            in_use = d.in_use;
        }
    }
    #endregion
}
