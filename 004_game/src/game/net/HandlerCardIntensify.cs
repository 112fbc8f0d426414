/*
 * Applies a successful card enhancement. The consumed cards are removed, the target card takes the
 * server's level, leftover experience and advanced value, and the money spent is deducted.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardIntensify : HandlerT<SCCardIntensify_0x202>
    {
        public HandlerCardIntensify()
            : base(0x202)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardIntensify_0x202 packet = pktObj as SCCardIntensify_0x202;
            // The fed cards go, the card levels up and the money is spent; IntensifyUI shows it.
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.dogFoodID.Count; i++)
            {
                Global.character_.RemCard(packet.dogFoodID[i]);
            }
            Database.Card card = Global.character_.GetCard(packet.idcard);
            if (card != null)
            {
                // These values are the server's totals after the feed, not increments. A target
                // card that is no longer held is skipped, but the money is still taken.
                card.level = (ushort)packet.card_level;
                card.exp = (int)packet.card_excess_exp;
                card.advanced = packet.card_advanced;
            }
            Global.character_.remBonus((byte)2, 0, (int)packet.sub_money);
        }
    }
}
