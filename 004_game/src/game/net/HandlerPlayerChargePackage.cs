/*
 * Stores each charge package record from the packet in the character's table by its activity id.
 * The raw packet record is kept without wrapping, and an entry with the same id is replaced.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerChargePackage : HandlerT<SCPlayerChargePackage_0x48>
    {
        public HandlerPlayerChargePackage()
            : base(0x48)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerChargePackage_0x48 packet = pktObj as SCPlayerChargePackage_0x48;
            for (int i = 0; i < packet.items.Count; i++)
            {
                Global.character_.charge_package_activitys[packet.items[i].idcharge_package_activity] = packet.items[i];
            }
        }
    }
}
