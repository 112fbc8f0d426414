/*
 * Holds a character's buy record, loaded from the server record with Set.
 */
namespace Database
{
	public class CharacterBuy : _character_buy
	{
		public CharacterBuy (game.net.data.StoC.db_character_buy d) {
			Set(d);
		}
	}
}
