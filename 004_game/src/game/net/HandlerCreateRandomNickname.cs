using System;
using game.net.data.GtoC;

namespace game.net
{
    public class HandlerCreateRandomNickname : HandlerT<GCCreateRandomNickname_0xF012>
    {
        public HandlerCreateRandomNickname()
            : base(0xF012)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            GCCreateRandomNickname_0xF012 packet = pktObj as GCCreateRandomNickname_0xF012;
            // Only answers Create_ctrl's request: its callback picks a name; nothing in the player model.
        }
    }
}
