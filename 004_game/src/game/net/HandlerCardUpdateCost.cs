/*
 * Sets a held card's cost to the server's value, narrowed to a byte. An unknown card id is
 * ignored, and unlike most handlers here there is no result check.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardUpdateCost : HandlerT<SCCardUpdateCost_0x719>
    {
        public HandlerCardUpdateCost()
            : base(0x719)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardUpdateCost_0x719 packet = pktObj as SCCardUpdateCost_0x719;
            Database.Card card = Global.character_.GetCard(packet.card_id);
            if (card != null)
                card.cost = (byte)packet.cost;
        }
    }
}
