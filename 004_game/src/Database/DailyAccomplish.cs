/*
 * Holds a daily accomplish record and packs its achievement id, type and param0 into one 64-bit
 * key.
 */
namespace Database
{
    public class DailyAccomplish : _character_daily_accomplish
    {
        public DailyAccomplish(game.net.data.StoC.db_character_daily_accomplish d)
        {
            Set(d);
        }

        public static ulong accomplish_id(uint idachievement, byte type, int param0)
        {
            // The achievement id starts at bit 40, the type takes bits 32–39 and param0 the low 32
            // bits, so 1, 2, 3 gives 1108101562371.
            return ((ulong)idachievement << 40) | ((ulong)type << 32) | (uint)param0;
        }

        public ulong id()
        {
            return accomplish_id(idachievement, type, param0);
        }


    }
}
