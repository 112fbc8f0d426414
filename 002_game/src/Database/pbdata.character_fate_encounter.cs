/*
 * Holds the login bonus value, its time and the fate encounter id, which Set copies unchanged from
 * a db_character_fate_encounter message.
 */
namespace Database
{
    #region character_fate_encounter
    public class _character_fate_encounter
    {
        public uint login_bonus;
        public uint login_bonus_time;
        public uint fate_encounter_id;
        public void Set(game.net.data.StoC.db_character_fate_encounter d)
        {
            login_bonus = d.login_bonus;
            login_bonus_time = d.login_bonus_time;
            fate_encounter_id = d.fate_encounter_id;
        }
    }
    #endregion
}
