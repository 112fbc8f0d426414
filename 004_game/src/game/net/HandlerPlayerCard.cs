/*
 * Stores each card from the packet in the character's card dictionary by id, and sets its new flag
 * from the isnews entry at the same position.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerCard : HandlerT<SCPlayerCard_0x31>
    {
        public HandlerPlayerCard()
            : base(0x31)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerCard_0x31 packet = pktObj as SCPlayerCard_0x31;
            for (int i = 0; i < packet.cards.Count; i++)
            {
                Global.character_.cards[packet.cards[i].id] = new Database.Card(packet.cards[i]);
                // isnews may be shorter than cards; cards past its end keep whatever m_isNewCard
                // the Card constructor set.
                if (i < packet.isnews.Count)
                    Global.character_.cards[packet.cards[i].id].m_isNewCard = packet.isnews[i];
            }
        }
    }
}
