/*
 * Describes one arena battle record: the opponent, the time, the outcome flags, the power on both
 * sides, and the score and coin results. Set copies all fifteen fields from a
 * db_character_arena_report message without casts.
 */
namespace Database
{
	/// <summary>
	/// 竞技场匹配
	/// </summary>
  public class _character_arena_report
  {
    public ulong idreport;
    public ulong idopponent;
    public string name;
    public int level;
    public uint time;
    public bool isattack;
    public bool iswin;
    public bool isrevenge;
    /// <summary>
    /// Set copies isnew and the other flags exactly as sent and does not reset any of them.
    /// </summary>
    public bool isnew;
    public uint power;
    public int score;
    public int battle_score;
    /// <summary>
    /// battle_score and battle_coin are signed, so negative values are kept as they are.
    /// </summary>
    public int battle_coin;
    public bool revenge_battle;
    public uint mypower;
    public void Set(game.net.data.StoC.db_character_arena_report d)
    {
			this.idreport = d.idreport ;
			this.idopponent = d.idopponent ;
			this.name = d.name ;
			this.level = d.level ;
			this.time = d.time ;
			this.isattack = d.isattack ;
			this.iswin = d.iswin ;
			this.isrevenge = d.isrevenge ;
			this.isnew = d.isnew ;
			this.power = d.power ;
			this.score = d.score ;
			this.battle_score = d.battle_score ;
			this.battle_coin = d.battle_coin ;
			this.revenge_battle = d.revenge_battle ;
			this.mypower = d.mypower ;
          }
  }
}
