/*
 * Records award progress for one id and activity template; Set copies three unsigned fields from a
 * db_character_activity_award message.
 */
namespace Database
{
	/// <summary>
	/// 活动
	/// </summary>
  public class _character_activity_award
  {
    public uint id;
    public uint idactivity_template;
    public uint progress;
    public void Set(game.net.data.StoC.db_character_activity_award d)
    {
			this.id = d.id ;
			this.idactivity_template = d.idactivity_template ;
			this.progress = d.progress ;
          }
  }
}
