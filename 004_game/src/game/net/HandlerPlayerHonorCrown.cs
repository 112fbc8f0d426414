/*
 * Wraps each honor crown record from the packet in a HonorCrown and stores it under its id, so a
 * resent crown replaces the old one and other crowns stay.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerHonorCrown : HandlerT<SCPlayerHonorCrown_0x4A>
    {
        public HandlerPlayerHonorCrown()
            : base(0x4A)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerHonorCrown_0x4A packet = pktObj as SCPlayerHonorCrown_0x4A;
            for (int i = 0; i < packet.honor_crowns.Count; i++)
            {
                Global.character_.honor_crowns[packet.honor_crowns[i].id] = new Database.HonorCrown(packet.honor_crowns[i]);
            }
        }
    }
}
