/*
 * Rebuilds the duel's card items from the packet's protobuf data: the card count and next card
 * time are copied, then card_items is replaced by a fresh list.
 */
using System;
using game.net.data.StoC;
using System.IO;

namespace game.net
{
    public class HandlerDuelCardItems : HandlerT<SCDuelCardItems_0x1A7>
    {
        public HandlerDuelCardItems()
            : base(0x1A7)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDuelCardItems_0x1A7 packet = pktObj as SCDuelCardItems_0x1A7;
            // DuelUI loads the icons of duel.card_items.
            if (packet.data == null)
                return;
            Database.Duel duel = Global.character_.duel;
            cross.DuelCardItems items = JSProtoBuf.Serializer.Deserialize<cross.DuelCardItems>(new MemoryStream(packet.data));
            duel.card_count = items.card_count;
            duel.next_card_time = items.next_card_time;
            // A new list is created rather than the old one cleared, so any holder of the old list
            // keeps the old items. Each item gets its position i; for example, the third entry
            // gets 2.
            duel.card_items = new LeanList<Database.DuelCardItem>();
            for (int i = 0; i < items.items.Count; i++)
                duel.card_items.Add(new Database.DuelCardItem(i, items.items[i]));
        }
    }
}
