/*
 * Keeps a player's state in one charge activity: the day, gold charged in total and weekly, last
 * charge and refresh times, and the activity's start and end. Set copies all of it unchanged from
 * a db_character_charge_activity message.
 */
namespace Database
{
    #region character_charge_activity
    public class _character_charge_activity
    {
        public uint idcharge_activity;
        public uint day;
        public int charge_gold;
        public uint last_charge_time;
        public uint last_refresh_time;
        public int charge_gold_weekly;
        public uint start_time;
        public uint end_time;
        public void Set(game.net.data.StoC.db_character_charge_activity d)
        {
            idcharge_activity = d.idcharge_activity;
            day = d.day;
            charge_gold = d.charge_gold;
            last_charge_time = d.last_charge_time;
            last_refresh_time = d.last_refresh_time;
            charge_gold_weekly = d.charge_gold_weekly;
            start_time = d.start_time;
            end_time = d.end_time;
        }
    }
    #endregion
}
