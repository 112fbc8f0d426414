/*
 * Appends each incoming chat message, wrapped in a Chat built from the packet, to the global chat
 * list; the list only grows here.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerChat : HandlerT<SCChat_0x20>
    {
        public HandlerChat()
            : base(0x20)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCChat_0x20 packet = pktObj as SCChat_0x20;
            // Main_ctrl's callback shows the newest entry of Global.chats.
            Global.chats.Add(new Database.Chat(packet));
        }
    }
}
