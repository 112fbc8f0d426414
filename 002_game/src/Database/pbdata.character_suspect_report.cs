/*
 * Holds one suspect battle report with power on both sides, the time, a win flag and a statis byte
 * array; Set copies all of them, sharing that array with the message rather than duplicating it.
 */
namespace Database
{
    #region character_suspect_report
    public class _character_suspect_report
    {
        public ulong idreport;
        public ulong idopponent;
        public uint power;
        public uint opponent_power;
        public uint time;
        public byte[] statis;
        public bool iswin;
        public void Set(game.net.data.StoC.db_character_suspect_report d)
        {
            idreport = d.idreport;
            idopponent = d.idopponent;
            power = d.power;
            opponent_power = d.opponent_power;
            time = d.time;
            statis = d.statis;
            iswin = d.iswin;
        }
    }
    #endregion
}
