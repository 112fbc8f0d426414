/*
 * Keeps whether a campaign category id is unlocked; Set copies the flag and casts the id to a
 * byte.
 */
namespace Database
{
    #region character_campaign_category
    public class _character_campaign_category
    {
        public byte id;
        public bool unlocked;
        public void Set(game.net.data.StoC.db_character_campaign_category d)
        {
            id = (byte)d.id;
            unlocked = d.unlocked;
        }
    }
    #endregion
}
