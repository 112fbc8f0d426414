/*
 * Records a claimed life-card bonus. On SUCCESS the isdaily flag chooses whether life_bonus_daily
 * or life_bonus is set, and any bonus in the packet is granted through addBonus.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerLifeCardBonus : HandlerT<SCLifeCardBonus_0x153>
    {
        public HandlerLifeCardBonus()
            : base(0x153)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCLifeCardBonus_0x153 packet = pktObj as SCLifeCardBonus_0x153;
            if (packet.result == (uint)ErrorCode.SUCCESS)
            {
                if (packet.isdaily)
                    Global.character_.life_bonus_daily = true;
                else
                    Global.character_.life_bonus = true;
                // A packet without a bonus still sets the claimed flag above. Only the reward
                // grant is skipped.
                if (packet.bonus != null)
                    Global.character_.addBonus((byte)packet.bonus.type, packet.bonus.param0, packet.bonus.param1);
            }
        }
    }
}
