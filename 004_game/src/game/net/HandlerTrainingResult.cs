/*
 * Applies the end of a training (message 0x10F) to the character: on result 1 it grants the normal
 * bonuses, then any special bonuses, then removes the consume cost.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTrainingResult : HandlerT<SCTrainingResult_0x10F>
    {
        public HandlerTrainingResult()
            : base(0x10F)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTrainingResult_0x10F packet = pktObj as SCTrainingResult_0x10F;
            // The screen frees the cards and drops the training; the rewards and the cost are the model's.
            if (packet.result != 1)
                return;
            // bonuses is used directly as a list, while special_bonuss holds its list in a bonuses
            // field and may be null, so only special_bonuss is null-checked.
            for (int i = 0; i < packet.bonuses.Count; i++)
            {
                Global.character_.addBonus((byte)packet.bonuses[i].type, packet.bonuses[i].param0, packet.bonuses[i].param1);
            }
            if (packet.special_bonuss != null)
            {
                for (int i = 0; i < packet.special_bonuss.bonuses.Count; i++)
                {
                    Treasure treasure = packet.special_bonuss.bonuses[i];
                    Global.character_.addBonus((byte)treasure.type, treasure.param0, treasure.param1);
                }
            }
            // The cost is removed only when the reply carries one, and always after the rewards.
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
        }
    }
}
