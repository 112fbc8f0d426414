using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardEvaluateStar : HandlerT<SCCardEvaluateStar_0x229>
    {
        public HandlerCardEvaluateStar()
            : base(0x229)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardEvaluateStar_0x229 packet = pktObj as SCCardEvaluateStar_0x229;
            // Only answers CardOdds_Ctrl's request: the card ratings are the screen's; nothing in the model.
        }
    }
}
