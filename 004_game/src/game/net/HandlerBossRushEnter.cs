/*
 * On a successful entry reply, stores each level the server sends in the player's boss rush run,
 * then reinitialises the run.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerBossRushEnter : HandlerT<SCBossRushEnter_0x174>
    {
        public HandlerBossRushEnter()
            : base(0x174)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCBossRushEnter_0x174 packet = pktObj as SCBossRushEnter_0x174;
            // The levels of the run; init() recounts it (BossRushUI sent the request after its own init()).
            if (packet.result != 1 || Global.character_.boss_rush == null)
                return;
            for (int i = 0; i < packet.levels.Count; i++)
            {
                // Keyed by the level's own number: a repeated number keeps the last one sent, and
                // levels absent from the packet stay as they were.
                Global.character_.boss_rush.levels[packet.levels[i].level] = new Database.CharacterBossRushLevel(packet.levels[i]);
            }
            Global.character_.boss_rush.init();
        }
    }
}
