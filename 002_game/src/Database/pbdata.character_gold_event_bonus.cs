/*
 * Holds a count for each pair of event id and charge id; Set copies all three values unchanged.
 */
namespace Database
{
    #region character_gold_event_bonus
    public class _character_gold_event_bonus
    {
        public uint event_id;
        public uint charge_id;
        public int count;
        public void Set(game.net.data.StoC.db_character_gold_event_bonus d)
        {
            event_id = d.event_id;
            charge_id = d.charge_id;
            count = d.count;
        }
    }
    #endregion
}
