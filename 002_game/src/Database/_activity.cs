/*
 * Holds one activity record as plain public fields; Set overwrites all seven of them from a
 * db_activity message, so the same instance can be refilled whenever a new message arrives.
 */
namespace Database
{
	/// <summary>
	/// 活动
	/// </summary>
  public class _activity
  {
    public uint id;
    public uint start_time;
    public uint end_time;
    public int limit_count;
    public string icon;
    public bool isopen;
    public uint force_refresh_version;
    public void Set(game.net.data.StoC.db_activity d)
    {
			this.id = d.id ;
			this.start_time = d.start_time ;
			this.end_time = d.end_time ;
			this.limit_count = d.limit_count ;
			this.icon = d.icon ;
			this.isopen = d.isopen ;
			this.force_refresh_version = d.force_refresh_version ;
          }
  }
}
