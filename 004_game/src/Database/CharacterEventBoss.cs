/*
 * Holds a character's event boss record plus the score of each bonus listed in the server message.
 * score_bonuses keeps these scores in the message's order.
 */
namespace Database
{
    public class CharacterEventBoss : _character_event_boss
    {
        public LeanList<uint> score_bonuses = new LeanList<uint>();
        public CharacterEventBoss(game.net.data.StoC.CharacterEventBoss d)
        {
            Set(d.boss);
            for (int i = 0; i < d.bonuses.Count; i++)
            {
                score_bonuses.Add(d.bonuses[i].score);
            }
        }
    }
}
