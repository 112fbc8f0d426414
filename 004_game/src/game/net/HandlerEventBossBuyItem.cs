/*
 * Handles a bought event boss item when the result is 1: the consume record is taken away with
 * remBonus, then the bonus record is given with addBonus. Either record may be missing, in which
 * case only the other is applied.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerEventBossBuyItem : HandlerT<SCEventBossBuyItem_0x148>
    {
        public HandlerEventBossBuyItem()
            : base(0x148)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCEventBossBuyItem_0x148 packet = pktObj as SCEventBossBuyItem_0x148;
            if (packet.result != 1)
                return;
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
            if (packet.bonus != null)
                Global.character_.addBonus((byte)packet.bonus.type, packet.bonus.param0, packet.bonus.param1);
        }
    }
}
