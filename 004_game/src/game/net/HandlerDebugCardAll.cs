/*
 * Adds or replaces every card in the debug packet in the character's card dictionary, keyed by
 * card id; cards not in the packet stay as they are.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugCardAll : HandlerT<SCDebugCardAll_0x85>
    {
        public HandlerDebugCardAll()
            : base(0x85)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugCardAll_0x85 packet = pktObj as SCDebugCardAll_0x85;
            for (int i = 0; i < packet.cards.Count; i++)
            {
                Global.character_.cards[packet.cards[i].id] = new Database.Card(packet.cards[i]);
            }
        }
    }
}
