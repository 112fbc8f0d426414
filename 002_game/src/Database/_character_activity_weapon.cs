/*
 * Pairs an activity page id with a count, and Set overwrites both from the message.
 */
namespace Database
{
	/// <summary>
	/// 限时武器
	/// </summary>
  public class _character_activity_weapon
  {
    public uint activity_page_id;
    public int count;
    public void Set(game.net.data.StoC.db_character_activity_weapon d)
    {
			this.activity_page_id = d.activity_page_id ;
			this.count = d.count ;
          }
  }
}
