using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerSubmitCardTemplateEvaluate : HandlerT<SCSubmitCardTemplateEvaluate_0x226>
    {
        public HandlerSubmitCardTemplateEvaluate()
            : base(0x226)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCSubmitCardTemplateEvaluate_0x226 packet = pktObj as SCSubmitCardTemplateEvaluate_0x226;
            // Only answers CardOdds_Ctrl's request: the card ratings are the screen's; nothing in the model.
        }
    }
}
