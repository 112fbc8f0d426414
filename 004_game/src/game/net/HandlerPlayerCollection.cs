/*
 * Stores each collection from the packet by id, replacing earlier copies, then calls
 * CheckCollectionGot.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerCollection : HandlerT<SCPlayerCollection_0x3D>
    {
        public HandlerPlayerCollection()
            : base(0x3D)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerCollection_0x3D packet = pktObj as SCPlayerCollection_0x3D;
            for (int i = 0; i < packet.collections.Count; i++)
            {
                Global.character_.collections[packet.collections[i].id] = new Database.Collection(packet.collections[i]);
            }
            // The check runs once, after the whole batch is stored, rather than once per
            // collection.
            Global.character_.CheckCollectionGot();
        }
    }
}
