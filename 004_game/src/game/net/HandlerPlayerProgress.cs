/*
 * Accepts the player progress reply under id 0x169; after the null check it only casts the packet.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerProgress : HandlerT<SCPlayerProgress_0x169>
    {
        public HandlerPlayerProgress()
            : base(0x169)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerProgress_0x169 packet = pktObj as SCPlayerProgress_0x169;
            // Only answers Global.PlayerProgress; nothing in the player model changes.
        }
    }
}
