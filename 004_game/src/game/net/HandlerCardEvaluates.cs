using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardEvaluates : HandlerT<SCCardEvaluates_0x228>
    {
        public HandlerCardEvaluates()
            : base(0x228)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardEvaluates_0x228 packet = pktObj as SCCardEvaluates_0x228;
            // Only answers CardOdds_Ctrl's request: the card ratings are the screen's; nothing in the model.
        }
    }
}
