/*
 * When the result is 1, credits every treasure in the score bonus reply and records the claimed
 * score.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerEventBossBonus : HandlerT<SCEventBossBonus_0x143>
    {
        public HandlerEventBossBonus()
            : base(0x143)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCEventBossBonus_0x143 packet = pktObj as SCEventBossBonus_0x143;
            // The score bonus is taken: its rewards are the player's and the score counts as claimed.
            if (packet.result != 1)
                return;
            if (packet.bonuses != null)
            {
                // Each treasure goes through addBonus with its type as a byte and its two params;
                // a reply without bonuses credits nothing.
                for (int i = 0; i < packet.bonuses.bonuses.Count; i++)
                {
                    Treasure treasure = packet.bonuses.bonuses[i];
                    Global.character_.addBonus((byte)treasure.type, treasure.param0, treasure.param1);
                }
            }
            // The score is recorded only when the global event boss and its char_data are loaded;
            // the rewards above are credited either way.
            if (Global.event_boss != null && Global.event_boss.char_data != null)
                Global.event_boss.char_data.score_bonuses.Add(packet.score);
        }
    }
}
