/*
 * Sets the card the character shows, idcard_show, from a show-card reply (message 0x11B); only
 * result 1 changes it, and the id is not checked against the held cards.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerShowCard : HandlerT<SCShowCard_0x11B>
    {
        public HandlerShowCard()
            : base(0x11B)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCShowCard_0x11B packet = pktObj as SCShowCard_0x11B;
            if (packet.result == 1)
                Global.character_.idcard_show = packet.idcard;
        }
    }
}
