/*
 * Wraps each gem record from the packet in a Gem and stores it under its id, replacing gems with
 * the same id and leaving others unchanged.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerGem : HandlerT<SCPlayerGem_0x49>
    {
        public HandlerPlayerGem()
            : base(0x49)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerGem_0x49 packet = pktObj as SCPlayerGem_0x49;
            for (int i = 0; i < packet.gems.Count; i++)
            {
                Global.character_.gems[packet.gems[i].id] = new Database.Gem(packet.gems[i]);
            }
        }
    }
}
