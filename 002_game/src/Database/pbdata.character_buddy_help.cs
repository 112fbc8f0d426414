/*
 * Records one help entry from a buddy, with its time, point value and got and trash flags, all
 * copied straight across by Set.
 */
namespace Database
{
    #region character_buddy_help
    public class _character_buddy_help
    {
        public ulong idbuddy;
        public uint help_time;
        public int point;
        public bool got;
        public bool trash;
        public void Set(game.net.data.StoC.db_character_buddy_help d)
        {
            idbuddy = d.idbuddy;
            help_time = d.help_time;
            point = d.point;
            got = d.got;
            trash = d.trash;
        }
    }
    #endregion
}
