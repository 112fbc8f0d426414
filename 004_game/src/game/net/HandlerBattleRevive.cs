/*
 * After a successful revive, takes the revive's cost from the character; a failed answer or one
 * without a consume leaves everything unchanged.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBattleRevive : HandlerT<SCBattleRevive_0x149>
    {
        /// <summary>
        /// Passes 0x149, the number in the packet type's name, to the base.
        /// </summary>
        public HandlerBattleRevive()
            : base(0x149)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBattleRevive_0x149 packet = pktObj as SCBattleRevive_0x149;
            // BattleUI rebuilds the battle; the revive's cost is the model's.
            if (packet.result == 1 && packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
        }
    }
}
