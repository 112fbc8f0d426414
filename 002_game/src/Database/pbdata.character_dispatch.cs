/*
 * Holds one dispatch slot with its type, dispatch id and start time; Set casts id and type to byte
 * and copies the other two unchanged.
 */
namespace Database
{
    #region character_dispatch
    public class _character_dispatch
    {
        public byte id;
        public byte type;
        public uint iddispatch;
        public uint start_time;
        public void Set(game.net.data.StoC.db_character_dispatch d)
        {
            id = (byte)d.id;
            type = (byte)d.type;
            iddispatch = d.iddispatch;
            start_time = d.start_time;
        }
    }
    #endregion
}
