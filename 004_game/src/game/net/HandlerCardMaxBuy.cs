/*
 * Applies a successful purchase of extra card capacity: the consumed item is removed when one is
 * sent, and card_max is set to the new limit.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardMaxBuy : HandlerT<SCCardMaxBuy_0x137>
    {
        public HandlerCardMaxBuy()
            : base(0x137)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardMaxBuy_0x137 packet = pktObj as SCCardMaxBuy_0x137;
            if (packet.result != 1)
                return;
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
            // The limit is a new total, narrowed to ushort and then converted to
            // ConfusionMemoryUInt16.
            Global.character_.card_max = (ConfusionMemoryUInt16)(ushort)packet.card_max;
        }
    }
}
