/*
 * Tracks one activity's counters and flags; Set overwrites all six fields from a
 * db_character_activity message with no casts or checks.
 */
namespace Database
{
  public class _character_activity
  {
    public uint id;
    public int count;
    public bool is_refresh;
    public int buy_count;
    public uint progress_point;
    public bool unlocked;
    public void Set(game.net.data.StoC.db_character_activity d)
    {
			this.id = d.id ;
			this.count = d.count ;
			this.is_refresh = d.is_refresh ;
			this.buy_count = d.buy_count ;
			this.progress_point = d.progress_point ;
			this.unlocked = d.unlocked ;
          }
  }
}
