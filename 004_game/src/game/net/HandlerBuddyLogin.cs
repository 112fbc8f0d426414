/*
 * Updates a known buddy's login_time from the server's notice.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBuddyLogin : HandlerT<SCBuddyLogin_0x109>
    {
        public HandlerBuddyLogin()
            : base(0x109)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBuddyLogin_0x109 packet = pktObj as SCBuddyLogin_0x109;
            // A login for an idbuddy not in the list is ignored rather than adding a partial
            // entry.
            if (Global.character_.buddys.ContainsKey(packet.idbuddy))
                Global.character_.buddys[packet.idbuddy].login_time = packet.login_time;
        }
    }
}
