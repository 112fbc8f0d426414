/*
 * Applies a card rank advance: on success it removes the consumed card if any, takes sub_money as
 * a type 2 bonus, and updates the card's advanced level.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardAdvanced : HandlerT<SCCardAdvanced_0x212>
    {
        public HandlerCardAdvanced()
            : base(0x212)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardAdvanced_0x212 packet = pktObj as SCCardAdvanced_0x212;
            if (packet.result != 1)
                return;
            // A delcard of 0 means no card is removed.
            if (packet.delcard != 0)
                Global.character_.RemCard(packet.delcard);
            Global.character_.remBonus((byte)2, 0, (int)packet.sub_money);
            Database.Card card = Global.character_.GetCard(packet.idcard);
            if (card != null)
            {
                card.advanced = packet.rankuplevel;
                // remake is called after advanced is set, so it runs with the new level; when the
                // card is not found the costs are still taken.
                card.remake();
            }
        }
    }
}
