/*
 * Logs a special subsection per card package; Set casts card_package_id to a signed short, so
 * values above 32767 turn negative, for example 40000 becomes -25536.
 */
namespace Database
{
    #region character_special_subsection_log
    public class _character_special_subsection_log
    {
        public uint id;
        public short card_package_id;
        public uint special_subsection_id;
        public void Set(game.net.data.StoC.db_character_special_subsection_log d)
        {
            id = d.id;
            card_package_id = (short)d.card_package_id;
            special_subsection_id = d.special_subsection_id;
        }
    }
    #endregion
}
