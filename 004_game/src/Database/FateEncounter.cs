/*
 * Holds a fate encounter record as loaded from the server.
 */
using game.net.data.StoC;

namespace Database
{
    public class FateEncounter : _character_fate_encounter
    {
        public FateEncounter(db_character_fate_encounter d)
        {
            Set(d);
        }
    }
}
