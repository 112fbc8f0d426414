/*
 * Stores an owned honor crown with its crown id, level and the card id it is on; Set copies all
 * four unchanged.
 */
namespace Database
{
    #region character_honor_crown
    public class _character_honor_crown
    {
        public uint id;
        public uint honor_crown_id;
        public uint level;
        public uint card_id;
        public void Set(game.net.data.StoC.db_character_honor_crown d)
        {
            id = d.id;
            honor_crown_id = d.honor_crown_id;
            level = d.level;
            card_id = d.card_id;
        }
    }
    #endregion
}
