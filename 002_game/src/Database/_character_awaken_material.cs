/*
 * Holds one material id and its count, and Set replaces both from a db_character_awaken_material
 * message.
 */
namespace Database
{
	/// <summary>
	/// 觉醒素材
	/// </summary>
  public class _character_awaken_material
  {
    public uint id;
    public int count;
    public void Set(game.net.data.StoC.db_character_awaken_material d)
    {
			this.id = d.id ;
			this.count = d.count ;
          }
  }
}
