/*
 * Sets a card's locked flag from a card lock reply (message 0x211); the change happens only on
 * result 1 and only when GetCard finds the card.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerSetLock : HandlerT<SCSetLock_0x211>
    {
        public HandlerSetLock()
            : base(0x211)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCSetLock_0x211 packet = pktObj as SCSetLock_0x211;
            if (packet.result != 1)
                return;
            // A null from GetCard means the card is not held, and the reply is dropped.
            Database.Card card = Global.character_.GetCard(packet.idcard);
            if (card != null)
                card.locked = packet.is_lock;
        }
    }
}
