/*
 * Turns a chat message from the server into a local record with a client-side sequence id and the
 * local receive time.
 */
using game.net.data.StoC;

namespace Database
{
    public class Chat
    {
        public uint id;
        public _chat_channel.TYPE channel;
        public string content;
        public string sender;
        public ulong sender_id;
        public uint sender_cardid;
        public uint time;
        public Card card;

        public Chat(SCChat_0x20 d)
        {
            // Increments the shared Global.chat_id and takes the new value, so each chat gets the
            // number after the previous one.
            id = Global.chat_id = Global.chat_id + 1;
            channel = (_chat_channel.TYPE)d.channel;
            sender = d.sender;
            sender_id = d.sender_id;
            sender_cardid = d.sender_cardid;
            content = d.content;
            time = TimeUtil.Now;
            // Builds a Card from the sender's card id.
            card = new Card(sender_cardid);
        }
    }
}
