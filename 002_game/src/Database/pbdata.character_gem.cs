/*
 * Stores an owned gem with its gem id, lock flag and the card id it is tied to; Set copies all
 * four unchanged.
 */
namespace Database
{
    #region character_gem
    public class _character_gem
    {
        public uint id;
        public int gem_id;
        public bool locked;
        public uint card_id;
        public void Set(game.net.data.StoC.db_character_gem d)
        {
            id = d.id;
            gem_id = d.gem_id;
            locked = d.locked;
            card_id = d.card_id;
        }
    }
    #endregion
}
