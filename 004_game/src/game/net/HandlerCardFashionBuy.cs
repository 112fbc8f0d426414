/*
 * Applies a successful fashion purchase. The consumed item is removed and the bought reward is
 * added through the character's generic bonus calls.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardFashionBuy : HandlerT<SCCardFashionBuy_0x16C>
    {
        public HandlerCardFashionBuy()
            : base(0x16C)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardFashionBuy_0x16C packet = pktObj as SCCardFashionBuy_0x16C;
            if (packet.result != 1)
                return;
            // consume and bonus are each optional; if one is absent, the other is still applied.
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
            if (packet.bonus != null)
                Global.character_.addBonus((byte)packet.bonus.type, packet.bonus.param0, packet.bonus.param1);
        }
    }
}
