/*
 * Stores the tier and rank reached in one strategy book; Set casts both idtier and rank to ushort.
 */
namespace Database
{
    #region character_strategy_book
    public class _character_strategy_book
    {
        public uint idbook;
        public ushort idtier;
        public ushort rank;
        public void Set(game.net.data.StoC.db_character_strategy_book d)
        {
            idbook = d.idbook;
            idtier = (ushort)d.idtier;
            rank = (ushort)d.rank;
        }
    }
    #endregion
}
