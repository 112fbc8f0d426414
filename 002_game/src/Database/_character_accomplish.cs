/*
 * Keeps one task entry, a narrowed byte type plus three int parameters, all refreshed by Set from
 * a db_character_accomplish message.
 */
namespace Database
{
	/// <summary>
	/// 每日任务
	/// </summary>
  public class _character_accomplish
  {
    public byte type;
    public int param0;
    public int param1;
    public int param2;
    public void Set(game.net.data.StoC.db_character_accomplish d)
    {
			this.type = (byte)d.type ;
			this.param0 = d.param0 ;
			this.param1 = d.param1 ;
			this.param2 = d.param2 ;
          }
  }
}
