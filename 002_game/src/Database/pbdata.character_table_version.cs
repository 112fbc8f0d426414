/*
 * Stores a version byte per table id; Set casts both id and version to byte.
 */
namespace Database
{
    #region character_table_version
    public class _character_table_version
    {
        public byte id;
        public byte version;
        public void Set(game.net.data.StoC.db_character_table_version d)
        {
            id = (byte)d.id;
            version = (byte)d.version;
        }
    }
    #endregion
}
