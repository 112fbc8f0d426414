/*
 * Records a claimed month-card bonus. On SUCCESS, isdaily chooses whether monthcard_bonus_daily or
 * monthcard_bonus is set, and the packet's bonus is then granted through addBonus.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerMonthCardBonus : HandlerT<SCMonthCardBonus_0x14D>
    {
        public HandlerMonthCardBonus()
            : base(0x14D)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCMonthCardBonus_0x14D packet = pktObj as SCMonthCardBonus_0x14D;
            if (packet.result == (uint)ErrorCode.SUCCESS)
            {
                if (packet.isdaily)
                    Global.character_.monthcard_bonus_daily = true;
                else
                    Global.character_.monthcard_bonus = true;
                // The bonus type is cast to byte to match the first parameter of addBonus.
                Global.character_.addBonus((byte)packet.bonus.type, packet.bonus.param0, packet.bonus.param1);
            }
        }
    }
}
