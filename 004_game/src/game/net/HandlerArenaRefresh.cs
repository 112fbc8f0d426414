/*
 * Applies the arena's daily field and weather change on success, passing the current and next
 * field and weather ids; with no arena loaded the answer is ignored.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerArenaRefresh : HandlerT<SCArenaRefresh_0x127>
    {
        public HandlerArenaRefresh()
            : base(0x127)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCArenaRefresh_0x127 packet = pktObj as SCArenaRefresh_0x127;
            // The daily refresh of the arena's field; ArenaUI refreshes the display on top.
            if (packet.result != 1 || Global.character_.arena == null)
                return;
            Database.Arena arena = Global.character_.arena;
            arena.next_daily_time = packet.next_daily_time;
            // next_daily_time is assigned first, so the environment receives the new time rather
            // than the one it replaced.
            arena.environment.setEnvironment(packet.idfield, packet.idweather, packet.idfield_next, packet.idweather_next, arena.next_daily_time);
        }
    }
}
