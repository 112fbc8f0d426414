/*
 * Stores one duel battle report entry with the same fields as the contest report: ids, the
 * opponent's name and level, the time, flags, power on both sides, and score and coin results. Set
 * copies all of them unchanged.
 */
namespace Database
{
    #region character_duel_report
    public class _character_duel_report
    {
        /// <summary>
        /// A ulong, wider than the uint idcross, so report ids beyond the 32-bit range still fit.
        /// </summary>
        public ulong idreport;
        public uint idcross;
        public ulong idopponent;
        public string name;
        public int level;
        public uint time;
        public bool isattack;
        public bool iswin;
        public bool isnew;
        public uint power;
        public int score;
        public int battle_score;
        public int battle_coin;
        public uint mypower;
        public void Set(game.net.data.StoC.db_character_duel_report d)
        {
            idreport = d.idreport;
            idcross = d.idcross;
            idopponent = d.idopponent;
            name = d.name;
            level = d.level;
            time = d.time;
            isattack = d.isattack;
            iswin = d.iswin;
            isnew = d.isnew;
            power = d.power;
            score = d.score;
            battle_score = d.battle_score;
            battle_coin = d.battle_coin;
            mypower = d.mypower;
        }
    }
    #endregion
}
