/*
 * Holds arena state in three groups: challenge and refresh counters, the last day and last week
 * standings, and the battle currently tracked, including its report bytes. Set overwrites all
 * twenty-four fields from a db_character_arena message and narrows the rank and status values to
 * byte.
 */
namespace Database
{
  public class _character_arena
  {
    public int challenge_count;
    public uint last_challenge_time;
    public uint streaks_count;
    public byte lastday_rank;
    public int lastday_score;
    public int lastday_index;
    public byte lastweek_rank;
    public int lastweek_score;
    public int lastweek_index;
    public uint last_refresh_time;
    public uint last_buff_time;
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
    /// <summary>
    /// The report array is a reference type, so Set makes this field point at the same array as the
    /// message, and changing its bytes changes both.
    /// </summary>
    public byte[] battle_report;
    public void Set(game.net.data.StoC.db_character_arena d)
    {
			this.challenge_count = d.challenge_count ;
			this.last_challenge_time = d.last_challenge_time ;
			this.streaks_count = d.streaks_count ;
			// Ranks are stored as bytes, so in an unchecked context a rank of 256 reads back as 0,
			// while the score and index beside it keep the full int range.
			this.lastday_rank = (byte)d.lastday_rank ;
			this.lastday_score = d.lastday_score ;
			this.lastday_index = d.lastday_index ;
			this.lastweek_rank = (byte)d.lastweek_rank ;
			this.lastweek_score = d.lastweek_score ;
			this.lastweek_index = d.lastweek_index ;
			this.last_refresh_time = d.last_refresh_time ;
			this.last_buff_time = d.last_buff_time ;
			this.battle_id = d.battle_id ;
			this.battle_opponent = d.battle_opponent ;
			this.battle_opponent_name = d.battle_opponent_name ;
			this.battle_time = d.battle_time ;
			this.battle_iswin = d.battle_iswin ;
			this.battle_status = (byte)d.battle_status ;
			this.battle_rank = (byte)d.battle_rank ;
			this.battle_score = d.battle_score ;
			this.battle_opponent_score = d.battle_opponent_score ;
			this.battle_idreport = d.battle_idreport ;
			this.wait_battle_end = d.wait_battle_end ;
			this.battle_opponent_power = d.battle_opponent_power ;
			this.battle_report = d.battle_report ;
          }
  }
}
