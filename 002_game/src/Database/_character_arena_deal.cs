/*
 * Holds only an id, which Set copies from a db_character_arena_deal message.
 */
namespace Database
{
	/// <summary>
	/// 竞技场交易
	/// </summary>
  public class _character_arena_deal
  {
    public uint id;
    public void Set(game.net.data.StoC.db_character_arena_deal d)
    {
			this.id = d.id ;
          }
  }
}
