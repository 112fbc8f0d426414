/*
 * Copies a changed event boss's level, hp, kill state and timing into the player's own boss data.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerEventBossChange : HandlerT<SCEventBossChange_0x146>
    {
        public HandlerEventBossChange()
            : base(0x146)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCEventBossChange_0x146 packet = pktObj as SCEventBossChange_0x146;
            // idbuddy 0 is the player's own boss; a buddy's boss only changes BossUI's rows.
            if (packet.idbuddy != 0 || Global.event_boss == null || Global.event_boss.char_data == null)
                return;
            Database.CharacterEventBoss boss = Global.event_boss.char_data;
            // Every field is overwritten from the same packet, so hp and hp_max always come from
            // one snapshot.
            boss.level = packet.level;
            boss.hp = packet.boss_hp;
            boss.hp_max = packet.boss_hp_max;
            boss.killed = packet.killed;
            boss.kill_player = packet.kill_player;
            boss.boss_time = packet.boss_time;
        }
    }
}
