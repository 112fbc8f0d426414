/*
 * Stores a sign-in day id and its time; Set copies both unchanged.
 */
namespace Database
{
    #region character_signin
    public class _character_signin
    {
        public uint iddays;
        public uint time;
        public void Set(game.net.data.StoC.db_character_signin d)
        {
            iddays = d.iddays;
            time = d.time;
        }
    }
    #endregion
}
