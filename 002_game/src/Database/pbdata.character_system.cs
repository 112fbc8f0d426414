/*
 * Stores a version byte per system id; Set casts both values to byte.
 */
namespace Database
{
    #region character_system
    public class _character_system
    {
        public byte id;
        public byte version;
        public void Set(game.net.data.StoC.db_character_system d)
        {
            id = (byte)d.id;
            version = (byte)d.version;
        }
    }
    #endregion
}
