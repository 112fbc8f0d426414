using System;
using game.net.data.GtoC;

namespace game.net
{
    public class HandlerUserLogin : HandlerT<GCUserLogin_0xF002>
    {
        public HandlerUserLogin()
            : base(0xF002)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            GCUserLogin_0xF002 packet = pktObj as GCUserLogin_0xF002;
            // Only answers LoginUI's login request: its callback keeps the server hash and goes on;
            // tcp_client.Parse has already reset the message indexes for this op.
        }
    }
}
