/*
 * Holds one contest deal id, copied by Set.
 */
namespace Database
{
    #region character_contest_deal
    public class _character_contest_deal
    {
        public uint id;
        public void Set(game.net.data.StoC.db_character_contest_deal d)
        {
            id = d.id;
        }
    }
    #endregion
}
