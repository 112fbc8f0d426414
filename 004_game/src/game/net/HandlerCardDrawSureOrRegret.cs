/*
 * Applies the server's confirmation of a kept draw, and does nothing unless result is 1. The kept
 * cards are written into the character's card table by id and flagged new where is_newcard says
 * so. The cost is taken by type, and the shard count is overwritten. It repeats HandlerCardDraw's
 * card and cost steps but has no ticket branch, and it leaves the first-draw flags and package
 * counters alone.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardDrawSureOrRegret : HandlerT<SCCardDrawSureOrRegret_0x239>
    {
        public HandlerCardDrawSureOrRegret()
            : base(0x239)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardDrawSureOrRegret_0x239 packet = pktObj as SCCardDrawSureOrRegret_0x239;
            // As HandlerCardDraw: the kept cards are the player's and the package's cost type says what
            // was spent (friend point, gold bound first, gold or silver ticket, activity coin, charged gold).
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.card.Count; i++)
            {
                Global.character_.cards[packet.card[i].id] = new Database.Card(packet.card[i]);
                // A shorter is_newcard list leaves the remaining cards' flag as the Card
                // constructor set it.
                if (i < packet.is_newcard.Count)
                    Global.character_.cards[packet.card[i].id].m_isNewCard = packet.is_newcard[i];
            }
            // A type outside 1 to 6 deducts nothing.
            if (packet.type == 1)
                Global.character_.remBonus((byte)9, 0, (int)packet.cost);
            else if (packet.type == 2)
                Global.character_.remBonus((byte)1, 0, (int)packet.cost);
            else if (packet.type == 3)
                Global.character_.remBonus((byte)21, 0, (int)packet.cost);
            else if (packet.type == 4)
                Global.character_.remBonus((byte)22, 0, (int)packet.cost);
            else if (packet.type == 5)
                Global.character_.remBonus((byte)44, 0, (int)packet.cost);
            else if (packet.type == 6)
                Global.character_.remBonus((byte)68, 0, (int)packet.cost);
            // card_shard is the server's total, so it replaces the held count rather than adding
            // to it.
            Global.character_.card_shard = (int)packet.card_shard;
        }
    }
}
