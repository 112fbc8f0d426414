/*
 * Holds the bonus score for one event boss id; Set copies both values unchanged.
 */
namespace Database
{
    #region character_event_boss_bonus
    public class _character_event_boss_bonus
    {
        public uint idboss;
        public uint score;
        public void Set(game.net.data.StoC.db_character_event_boss_bonus d)
        {
            idboss = d.idboss;
            score = d.score;
        }
    }
    #endregion
}
