/*
 * Holds one guild deal id, copied by Set.
 */
namespace Database
{
    #region character_guild_deal
    public class _character_guild_deal
    {
        public uint id;
        public void Set(game.net.data.StoC.db_character_guild_deal d)
        {
            id = d.id;
        }
    }
    #endregion
}
