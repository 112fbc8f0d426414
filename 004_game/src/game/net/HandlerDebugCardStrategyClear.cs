using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugCardStrategyClear : HandlerT<SCDebugCardStrategyClear_0x710>
    {
        public HandlerDebugCardStrategyClear()
            : base(0x710)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugCardStrategyClear_0x710 packet = pktObj as SCDebugCardStrategyClear_0x710;
            // Debug reply: CardDebug_ctrl's callback clears the card's strategies in the model.
        }
    }
}
