/*
 * Holds a player's contest state: challenge count and time, last week's score and coin figures
 * with their index values, and the current or last battle with its opponent, outcome and report.
 * Set copies every field from a db_character_contest message and casts only battle_status to byte.
 */
namespace Database
{
    #region character_contest
    public class _character_contest
    {
        public int challenge_count;
        public uint last_challenge_time;
        public int lastweek_score;
        public int lastweek_index_score;
        public int lastweek_coin;
        public int lastweek_index_coin;
        public uint last_refresh_time;
        public uint battle_id;
        public ulong battle_opponent;
        public string battle_opponent_name;
        public uint battle_time;
        public bool battle_iswin;
        /// <summary>
        /// A byte, so Set keeps only the low 8 bits of the message's battle_status.
        /// </summary>
        public byte battle_status;
        public int battle_score;
        public int battle_opponent_score;
        public ulong battle_idreport;
        public bool wait_battle_end;
        public uint battle_opponent_power;
        public int battle_coin;
        /// <summary>
        /// Assigned by reference in Set, so this object and the message point at the same byte
        /// array, and in-place edits made through either are visible to both.
        /// </summary>
        public byte[] battle_report;
        public void Set(game.net.data.StoC.db_character_contest d)
        {
            challenge_count = d.challenge_count;
            last_challenge_time = d.last_challenge_time;
            lastweek_score = d.lastweek_score;
            lastweek_index_score = d.lastweek_index_score;
            lastweek_coin = d.lastweek_coin;
            lastweek_index_coin = d.lastweek_index_coin;
            last_refresh_time = d.last_refresh_time;
            battle_id = d.battle_id;
            battle_opponent = d.battle_opponent;
            battle_opponent_name = d.battle_opponent_name;
            battle_time = d.battle_time;
            battle_iswin = d.battle_iswin;
            battle_status = (byte)d.battle_status;
            battle_score = d.battle_score;
            battle_opponent_score = d.battle_opponent_score;
            battle_idreport = d.battle_idreport;
            wait_battle_end = d.wait_battle_end;
            battle_opponent_power = d.battle_opponent_power;
            battle_coin = d.battle_coin;
            battle_report = d.battle_report;
        }
    }
    #endregion
}
