/*
 * Grants the single reward in a seven-target bonus reply (message 0x198) through addBonus; it runs
 * only on result 1 and when the reply carries a bonus, and it touches no other target state.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerSevenTargetBonus : HandlerT<SCSevenTargetBonus_0x198>
    {
        public HandlerSevenTargetBonus()
            : base(0x198)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCSevenTargetBonus_0x198 packet = pktObj as SCSevenTargetBonus_0x198;
            if (packet.result == 1 && packet.bonus != null)
                Global.character_.addBonus((byte)packet.bonus.type, packet.bonus.param0, packet.bonus.param1);
        }
    }
}
