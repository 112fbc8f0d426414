/*
 * Stores whether a scenario id is unlocked and finished; Set copies both flags unchanged.
 */
namespace Database
{
    #region character_scenario
    public class _character_scenario
    {
        public uint id;
        public bool unlocked;
        public bool finished;
        public void Set(game.net.data.StoC.db_character_scenario d)
        {
            id = d.id;
            unlocked = d.unlocked;
            finished = d.finished;
        }
    }
    #endregion
}
