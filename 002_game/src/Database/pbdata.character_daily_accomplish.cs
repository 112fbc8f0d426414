/*
 * Stores one daily achievement entry with a type and three integer parameters; Set casts
 * idachievement to ushort and type to byte and copies the parameters unchanged.
 */
namespace Database
{
    #region character_daily_accomplish
    public class _character_daily_accomplish
    {
        public ushort idachievement;
        public byte type;
        public int param0;
        public int param1;
        public int param2;
        public void Set(game.net.data.StoC.db_character_daily_accomplish d)
        {
            idachievement = (ushort)d.idachievement;
            type = (byte)d.type;
            param0 = d.param0;
            param1 = d.param1;
            param2 = d.param2;
        }
    }
    #endregion
}
