using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugBattle : HandlerT<SCDebugBattle_0x80>
    {
        public HandlerDebugBattle()
            : base(0x80)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugBattle_0x80 packet = pktObj as SCDebugBattle_0x80;
            // Debug reply: its screen's callback does the work; nothing more in the player model.
        }
    }
}
