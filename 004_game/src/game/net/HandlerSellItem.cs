/*
 * Applies a successful sale to the player model: what was sold is removed, then the sale's money
 * is added.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerSellItem : HandlerT<SCSellItem_0x216>
    {
        public HandlerSellItem()
            : base(0x216)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCSellItem_0x216 packet = pktObj as SCSellItem_0x216;
            // The sold item goes and its money comes; SysOptionUI updates its list on top.
            if (packet.result != 1)
                return;
            // param1 sits where the other handlers pass a count; without bonuses, only the money
            // is added.
            if (packet.bonuses != null)
                Global.character_.remBonus((byte)packet.bonuses.type, packet.bonuses.param0, packet.bonuses.param1);
            Global.character_.addBonus((byte)2, 0, (int)packet.money);
        }
    }
}
