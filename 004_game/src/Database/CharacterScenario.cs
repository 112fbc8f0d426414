/*
 * Holds a character's scenario record as loaded from the server.
 */
namespace Database
{
    public class CharacterScenario : _character_scenario
    {
        public CharacterScenario(game.net.data.StoC.db_character_scenario d)
        {
            Set(d);
        }
    }
}
