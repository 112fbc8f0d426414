/*
 * When the result is 1 and a dispatch record is present, stores the bought seat in the character's
 * dispatch table. The key is its id cast to a byte, and any entry with the same key is replaced.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDispatchBuySeat : HandlerT<SCDispatchBuySeat_0x23A>
    {
        public HandlerDispatchBuySeat()
            : base(0x23A)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDispatchBuySeat_0x23A packet = pktObj as SCDispatchBuySeat_0x23A;
            // TrainingUI shows the new seat from the model.
            if (packet.result == 1 && packet.dispatch != null)
                Global.character_.dispatchs[(byte)packet.dispatch.id] = new Database.Dispatch(packet.dispatch);
        }
    }
}
