/*
 * When the result is 1, stores the next daily time and sets the duel environment's current and
 * next field and weather.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDuelRefresh : HandlerT<SCDuelRefresh_0x1A5>
    {
        public HandlerDuelRefresh()
            : base(0x1A5)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDuelRefresh_0x1A5 packet = pktObj as SCDuelRefresh_0x1A5;
            // The daily refresh of the duel's field; DuelUI refreshes the display on top.
            if (packet.result != 1)
                return;
            Database.Duel duel = Global.character_.duel;
            duel.next_daily_time = packet.next_daily_time;
            // The time passed here is the one just stored, so the environment and the duel hold
            // the same next_daily_time.
            duel.environment.setEnvironment(packet.idfield, packet.idweather, packet.idfield_next, packet.idweather_next, duel.next_daily_time);
        }
    }
}
