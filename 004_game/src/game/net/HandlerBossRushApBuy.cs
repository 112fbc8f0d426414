/*
 * Applies bought boss rush stamina: on success it takes the cost and replaces boss_rush_ap with
 * the server's value.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBossRushApBuy : HandlerT<SCBossRushApBuy_0x173>
    {
        public HandlerBossRushApBuy()
            : base(0x173)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBossRushApBuy_0x173 packet = pktObj as SCBossRushApBuy_0x173;
            if (packet.result != 1)
                return;
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
            // The server's total is assigned, not added, so a repeated answer leaves the same
            // value.
            Global.character_.boss_rush_ap = packet.boss_rush_ap;
        }
    }
}
