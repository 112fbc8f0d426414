using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerShareToFinishAchievement : HandlerT<SCShareToFinishAchievement_0x236>
    {
        public HandlerShareToFinishAchievement()
            : base(0x236)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCShareToFinishAchievement_0x236 packet = pktObj as SCShareToFinishAchievement_0x236;
            // Only answers Share_Ctrl's report; the achievement it finishes comes with 0x35.
        }
    }
}
