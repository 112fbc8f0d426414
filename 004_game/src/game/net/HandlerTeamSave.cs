using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerTeamSave : HandlerT<SCTeamSave_0x101>
    {
        public HandlerTeamSave()
            : base(0x101)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCTeamSave_0x101 packet = pktObj as SCTeamSave_0x101;
            // Only answers TeamImproveUI's save: the team was changed in the model before sending.
        }
    }
}
