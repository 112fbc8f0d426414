/*
 * Holds an entry id, its item id and a purchase count, all copied by Set from a
 * db_character_arena_shop message.
 */
namespace Database
{
	/// <summary>
	/// 竞技场交易所
	/// </summary>
  public class _character_arena_shop
  {
    public uint id;
    public uint item_id;
    public uint buy_count;
    public void Set(game.net.data.StoC.db_character_arena_shop d)
    {
			this.id = d.id ;
			this.item_id = d.item_id ;
			this.buy_count = d.buy_count ;
          }
  }
}
