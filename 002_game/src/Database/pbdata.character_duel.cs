/*
 * Holds a player's duel state: challenge count and time, last day's and last week's rank, score
 * and index, and the current or last battle with its opponent, result, rank and report. Set copies
 * every field from a db_character_duel message and casts lastday_rank, lastweek_rank,
 * battle_status and battle_rank to byte.
 */
namespace Database
{
    #region character_duel
    public class _character_duel
    {
        public int challenge_count;
        public uint last_challenge_time;
        /// <summary>
        /// Ranks are bytes, so they hold only 0 to 255; in the default unchecked context a rank of
        /// 300 from the message would be stored as 44.
        /// </summary>
        public byte lastday_rank;
        public int lastday_score;
        public int lastday_index;
        public byte lastweek_rank;
        public int lastweek_score;
        public int lastweek_index;
        public uint last_refresh_time;
        public uint battle_id;
        public ulong battle_opponent;
        public string battle_opponent_name;
        public uint battle_time;
        public bool battle_iswin;
        public byte battle_status;
        public byte battle_rank;
        public int battle_score;
        public int battle_opponent_score;
        public ulong battle_idreport;
        public bool wait_battle_end;
        public uint battle_opponent_power;
        public int battle_opponent_index;
        public byte[] battle_report;
        /// <summary>
        /// Like battle_report, Set assigns this by reference, so the byte array is shared with the
        /// message rather than duplicated.
        /// </summary>
        public byte[] opponent_card;
        public void Set(game.net.data.StoC.db_character_duel d)
        {
            challenge_count = d.challenge_count;
            last_challenge_time = d.last_challenge_time;
            lastday_rank = (byte)d.lastday_rank;
            lastday_score = d.lastday_score;
            lastday_index = d.lastday_index;
            lastweek_rank = (byte)d.lastweek_rank;
            lastweek_score = d.lastweek_score;
            lastweek_index = d.lastweek_index;
            last_refresh_time = d.last_refresh_time;
            battle_id = d.battle_id;
            battle_opponent = d.battle_opponent;
            battle_opponent_name = d.battle_opponent_name;
            battle_time = d.battle_time;
            battle_iswin = d.battle_iswin;
            battle_status = (byte)d.battle_status;
            battle_rank = (byte)d.battle_rank;
            battle_score = d.battle_score;
            battle_opponent_score = d.battle_opponent_score;
            battle_idreport = d.battle_idreport;
            wait_battle_end = d.wait_battle_end;
            battle_opponent_power = d.battle_opponent_power;
            battle_opponent_index = d.battle_opponent_index;
            battle_report = d.battle_report;
            opponent_card = d.opponent_card;
        }
    }
    #endregion
}
