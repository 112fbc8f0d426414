/*
 * Holds a formula id and its count, and Set replaces both from a db_character_advanced_formula
 * message.
 */
namespace Database
{
	/// <summary>
	/// 武器升阶素材
	/// </summary>
  public class _character_advanced_formula
  {
    public uint idformula;
    public int count;
    public void Set(game.net.data.StoC.db_character_advanced_formula d)
    {
			this.idformula = d.idformula ;
			this.count = d.count ;
          }
  }
}
