/*
 * Pairs an achievement id, which Set narrows to ushort, with a got flag that Set copies as is.
 */
namespace Database
{
	/// <summary>
	/// 成就
	/// </summary>
  public class _character_achievement
  {
    public ushort idachievement;
    public bool got;
    public void Set(game.net.data.StoC.db_character_achievement d)
    {
			this.idachievement = (ushort)d.idachievement ;
			this.got = d.got ;
          }
  }
}
