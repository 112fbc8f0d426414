/*
 * Applies a successful event-boss score reward reply. On result 1 every treasure in the reply is
 * granted to the player character, then each returned score is passed to the event boss's
 * score_bonuses. Any other result changes nothing.
 */
using game.net.data.StoC;
using Database;
using center;

namespace game.net
{
    public class HandlerEventBossScoreBonus : HandlerT<SCEventBossScoreBonus_0x147>
    {
        public HandlerEventBossScoreBonus():
            base(0x147)
        {

        }

        public override void process(object pktObj)
        {
            if (pktObj == null)
                return;

            SCEventBossScoreBonus_0x147 pkt = pktObj as SCEventBossScoreBonus_0x147;
            if (pkt.result == 1)
            {
                // Treasures are granted first, and the scores are recorded only after all of them.
                for (int i = 0; i < pkt.bonuses.bonuses.Count; ++i)
                {
                    data.StoC.Treasure treasure = pkt.bonuses.bonuses[i];
                    Global.character_.addBonus((byte)treasure.type, treasure.param0, treasure.param1);
                }

                for (int i = 0; i < pkt.scores.Count; ++i)
                    Global.event_boss.char_data.score_bonuses.Add(pkt.scores[i]);
            }
        }
    }
}
