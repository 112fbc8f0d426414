/*
 * Stores the player's event boss under its boss id and sets activity_coin from the packet. It then
 * re-runs Init on the global event boss when one is loaded.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerPlayerEventBoss : HandlerT<SCPlayerEventBoss_0x41>
    {
        public HandlerPlayerEventBoss()
            : base(0x41)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCPlayerEventBoss_0x41 packet = pktObj as SCPlayerEventBoss_0x41;
            // Unlike the refresh reply, there is no result check; the boss is always stored.
            Global.character_.event_bosss[packet.boss.boss.idboss] = new Database.CharacterEventBoss(packet.boss);
            Global.character_.activity_coin = packet.activity_coin;
            if (Global.event_boss != null)
                Global.event_boss.Init();
        }
    }
}
