using System;
using game.net.data.GtoC;

namespace game.net
{
    public class HandlerUserLoaded : HandlerT<GCUserLoaded_0xF003>
    {
        public HandlerUserLoaded()
            : base(0xF003)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            GCUserLoaded_0xF003 packet = pktObj as GCUserLoaded_0xF003;
            // Only tells that the server has loaded the user; nothing in the player model changes.
        }
    }
}
