using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBuddyRequest : HandlerT<SCBuddyRequest_0x106>
    {
        public HandlerBuddyRequest()
            : base(0x106)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBuddyRequest_0x106 packet = pktObj as SCBuddyRequest_0x106;
            // The buddy record of a request, sent or received; FriendRequestUI counts the received ones.
            if (packet.buddy != null)
                Global.character_.buddys[packet.buddy.idbuddy] = new Database.Buddy(packet.buddy);
        }
    }
}
