/*
 * Holds a purchase count per id; Set casts the id to a byte and copies count unchanged.
 */
namespace Database
{
    #region character_buy
    public class _character_buy
    {
        public byte id;
        public int count;
        public void Set(game.net.data.StoC.db_character_buy d)
        {
            id = (byte)d.id;
            count = d.count;
        }
    }
    #endregion
}
