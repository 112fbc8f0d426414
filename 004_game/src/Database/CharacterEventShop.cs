/*
 * Holds a character's event shop record; it can be built empty or loaded from the server record.
 */
namespace Database
{
    public class CharacterEventShop : _character_event_shop
    {
        public CharacterEventShop()
        { 
        }
        public CharacterEventShop(game.net.data.StoC.db_character_event_shop d)
        {
            Set(d);
        }
    }
}
