/*
 * Stores a special event shop entry with its arise count, start and end times and show flag; Set
 * copies all of them unchanged from the message.
 */
namespace Database
{
    #region character_event_shop_special
    public class _character_event_shop_special
    {
        public uint id;
        public uint arise_count;
        public uint start_time;
        public uint end_time;
        public bool isshow;
        public void Set(game.net.data.StoC.db_character_event_shop_special d)
        {
            id = d.id;
            arise_count = d.arise_count;
            start_time = d.start_time;
            end_time = d.end_time;
            isshow = d.isshow;
        }
    }
    #endregion
}
