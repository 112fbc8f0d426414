/*
 * Credits the single treasure of a debug reply through addBonus, passing its type as a byte along
 * with its two parameters. A reply without a treasure changes nothing.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugTreasureAdd : HandlerT<SCDebugTreasureAdd_0x84>
    {
        public HandlerDebugTreasureAdd()
            : base(0x84)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugTreasureAdd_0x84 packet = pktObj as SCDebugTreasureAdd_0x84;
            if (packet.treasure != null)
                Global.character_.addBonus((byte)packet.treasure.type, packet.treasure.param0, packet.treasure.param1);
        }
    }
}
