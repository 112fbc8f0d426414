/*
 * Wraps a single charge package activity id, which Set copies from a
 * db_character_charge_package_activity message.
 */
namespace Database
{
    #region character_charge_package_activity
    public class _character_charge_package_activity
    {
        public uint idcharge_package_activity;
        public void Set(game.net.data.StoC.db_character_charge_package_activity d)
        {
            idcharge_package_activity = d.idcharge_package_activity;
        }
    }
    #endregion
}
