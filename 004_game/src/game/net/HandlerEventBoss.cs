/*
 * Replaces the global event boss with one built from the packet and then calls Init on it; the
 * previous object is dropped entirely.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerEventBoss : HandlerT<SCEventBoss_0x08>
    {
        public HandlerEventBoss()
            : base(0x08)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCEventBoss_0x08 packet = pktObj as SCEventBoss_0x08;
            Global.event_boss = new Database.EventBoss(packet);
            Global.event_boss.Init();
        }
    }
}
