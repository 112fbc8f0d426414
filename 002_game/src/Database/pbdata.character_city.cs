/*
 * Stores a city id and its status; Set casts the status to a byte.
 */
namespace Database
{
    #region character_city
    public class _character_city
    {
        public uint idcity;
        public byte status;
        public void Set(game.net.data.StoC.db_character_city d)
        {
            idcity = d.idcity;
            status = (byte)d.status;
        }
    }
    #endregion
}
