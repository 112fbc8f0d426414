/*
 * When the result is 1, deducts the cost of the purchase, then sets boss_ap and boss_ap_time to
 * the server's values.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerEventBossApBuy : HandlerT<SCEventBossApBuy_0x144>
    {
        public HandlerEventBossApBuy()
            : base(0x144)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCEventBossApBuy_0x144 packet = pktObj as SCEventBossApBuy_0x144;
            if (packet.result != 1)
                return;
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
            // The points are assigned, not added, so the server's value replaces the local count.
            Global.character_.boss_ap = (ConfusionMemoryInt16)(short)packet.boss_ap;
            Global.character_.boss_ap_time = packet.boss_ap_time;
        }
    }
}
