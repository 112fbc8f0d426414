/*
 * Mirrors _character_accomplish field for field but reads a db_character_accomplish_weekly
 * message; Set narrows type to byte and copies param0 to param2 unchanged.
 */
namespace Database
{
	/// <summary>
	/// 每周任务
	/// </summary>
  public class _character_accomplish_weekly
  {
    public byte type;
    public int param0;
    public int param1;
    public int param2;
    public void Set(game.net.data.StoC.db_character_accomplish_weekly d)
    {
			this.type = (byte)d.type ;
			this.param0 = d.param0 ;
			this.param1 = d.param1 ;
			this.param2 = d.param2 ;
          }
  }
}
