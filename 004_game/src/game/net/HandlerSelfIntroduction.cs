/*
 * Copies the intro text from a self-introduction reply (message 0x11C) into the character's intro
 * field, but only on result 1, so a rejected edit leaves the old text in place.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerSelfIntroduction : HandlerT<SCSelfIntroduction_0x11C>
    {
        public HandlerSelfIntroduction()
            : base(0x11C)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCSelfIntroduction_0x11C packet = pktObj as SCSelfIntroduction_0x11C;
            if (packet.result == 1)
                Global.character_.intro = packet.intro;
        }
    }
}
