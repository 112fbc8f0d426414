using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDispatchResult : HandlerT<SCDispatchResult_0x23C>
    {
        public HandlerDispatchResult()
            : base(0x23C)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDispatchResult_0x23C packet = pktObj as SCDispatchResult_0x23C;
            // Only answers TrainingUI's request: ShowDispatchResult applies the rewards and frees the cards.
        }
    }
}
