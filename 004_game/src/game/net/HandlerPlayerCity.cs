/*
 * Builds a City from each record in the packet and stores it under its city id, replacing any city
 * with the same id and keeping the rest.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerCity : HandlerT<SCPlayerCity_0x37>
    {
        public HandlerPlayerCity()
            : base(0x37)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerCity_0x37 packet = pktObj as SCPlayerCity_0x37;
            for (int i = 0; i < packet.citys.Count; i++)
            {
                Global.character_.citys[packet.citys[i].idcity] = new Database.City(packet.citys[i]);
            }
        }
    }
}
