/*
 * Applies the first-charge reward: every treasure in the reply is added to the character, and then
 * charge_first_bonus is set.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerChargeFirstBonus : HandlerT<SCChargeFirstBonus_0x14E>
    {
        public HandlerChargeFirstBonus()
            : base(0x14E)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCChargeFirstBonus_0x14E packet = pktObj as SCChargeFirstBonus_0x14E;
            // ChargeFirstBonus_ctrl redraws from the model after this.
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.bonuses.bonuses.Count; i++)
            {
                Treasure treasure = packet.bonuses.bonuses[i];
                Global.character_.addBonus((byte)treasure.type, treasure.param0, treasure.param1);
            }
            // This is reached only when result is 1, so a failed claim leaves the flag unchanged.
            Global.character_.charge_first_bonus = true;
        }
    }
}
