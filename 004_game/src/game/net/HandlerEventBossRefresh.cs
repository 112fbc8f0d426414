/*
 * When the result is 1, stores the refreshed boss under its boss id, sets boss_ap and its time,
 * and re-runs Init on the global event boss.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerEventBossRefresh : HandlerT<SCEventBossRefresh_0x140>
    {
        public HandlerEventBossRefresh()
            : base(0x140)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCEventBossRefresh_0x140 packet = pktObj as SCEventBossRefresh_0x140;
            if (packet.result != 1)
                return;
            if (packet.event_boss != null)
                Global.character_.event_bosss[packet.event_boss.boss.idboss] = new Database.CharacterEventBoss(packet.event_boss);
            Global.character_.boss_ap = (ConfusionMemoryInt16)(short)packet.boss_ap;
            Global.character_.boss_ap_time = packet.boss_ap_time;
            // Init runs after the boss entry and the points are written; it is skipped when no
            // global event boss exists.
            if (Global.event_boss != null)
                Global.event_boss.Init();
        }
    }
}
