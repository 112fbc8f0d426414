/*
 * Holds the count for one talent; Set casts id to ushort and count to a signed short.
 */
namespace Database
{
    #region character_talent
    public class _character_talent
    {
        public ushort id;
        public short count;
        public void Set(game.net.data.StoC.db_character_talent d)
        {
            id = (ushort)d.id;
            count = (short)d.count;
        }
    }
    #endregion
}
