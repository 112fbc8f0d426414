/*
 * Loads the collection screen's state. Each accomplishment in the reply is stored under its id,
 * replacing a held one, and the collection score and card count are overwritten.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCollectionEnter : HandlerT<SCCollectionEnter_0x119>
    {
        public HandlerCollectionEnter()
            : base(0x119)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCollectionEnter_0x119 packet = pktObj as SCCollectionEnter_0x119;
            for (int i = 0; i < packet.accomplishs.Count; i++)
            {
                Database.Accomplish accomplish = new Database.Accomplish(packet.accomplishs[i]);
                Global.character_.accomplishs[accomplish.id()] = accomplish;
            }
            Global.character_.collection_score = packet.point;
            Global.character_.collection_card_count = packet.card_count;
        }
    }
}
