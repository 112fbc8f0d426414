/*
 * Records whether one item of a charge activity is finished and whether its reward is got; Set
 * copies the two ids and both flags unchanged.
 */
namespace Database
{
    #region character_charge_activity_item
    public class _character_charge_activity_item
    {
        public uint idcharge_activity;
        public uint idcharge_activity_item;
        public bool finished;
        public bool got;
        public void Set(game.net.data.StoC.db_character_charge_activity_item d)
        {
            idcharge_activity = d.idcharge_activity;
            idcharge_activity_item = d.idcharge_activity_item;
            finished = d.finished;
            got = d.got;
        }
    }
    #endregion
}
