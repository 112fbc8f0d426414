/*
 * Holds the guild id, which Set copies from the message.
 */
namespace Database
{
    #region character_guild
    public class _character_guild
    {
        public uint idguild;
        public void Set(game.net.data.StoC.db_character_guild d)
        {
            idguild = d.idguild;
        }
    }
    #endregion
}
