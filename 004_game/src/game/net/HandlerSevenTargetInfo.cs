/*
 * Handles packet 0x47 by copying its seven-target bonus count and start time into the player
 * model, overwriting whatever values were held before.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerSevenTargetInfo : HandlerT<SCSevenTargetInfo_0x47>
    {
        public HandlerSevenTargetInfo()
            : base(0x47)
        {
        }

        public override void process(Object pktObj)
        {
            // A null packet leaves both held values as they were.
            if (pktObj == null)
                return;
            SCSevenTargetInfo_0x47 packet = pktObj as SCSevenTargetInfo_0x47;
            Global.character_.seven_target_bonus_count = packet.bonus_count;
            Global.character_.seven_target_start_time = packet.start_time;
        }
    }
}
