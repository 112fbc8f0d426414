/*
 * Stores one contest battle report entry: the report and opponent ids, the opponent's name and
 * level, the time, attack, win and new flags, power on both sides, and score and coin results. Set
 * copies all fields unchanged, with no casts.
 */
namespace Database
{
    #region character_contest_report
    public class _character_contest_report
    {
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
        public void Set(game.net.data.StoC.db_character_contest_report d)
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
