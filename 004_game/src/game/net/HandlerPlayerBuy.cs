/*
 * Stores purchase records. Each entry becomes a Database.CharacterBuy keyed by its id cast to
 * byte, and a record whose key is already present replaces the earlier one.
 */
using System;

namespace game.net
{
    public class HandlerPlayerBuy : HandlerT<data.StoC.SCPlayerBuy_0x3C>
    {
        public HandlerPlayerBuy()
            : base(0x3C)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            data.StoC.SCPlayerBuy_0x3C packet = pktObj as data.StoC.SCPlayerBuy_0x3C;
            for (int i = 0; i < packet.buys.Count; i++)
            {
                Global.character_.buys[(byte)packet.buys[i].id] = new Database.CharacterBuy(packet.buys[i]);
            }
        }
    }
}
