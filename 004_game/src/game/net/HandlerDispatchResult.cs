/*
 * Ends a dispatch in the player model once the server reports success. The cards that
 * HandlerDispatchStart seated are released, and the dispatch's entry is replaced by the server's
 * copy.
 */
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
            // The seat is the server's again and its cards are free; TrainingUI's ShowDispatchResult applies the rewards.
            if (packet.result != 1 || packet.dispatch == null)
                return;
            // Seat 0 marks a card as on no dispatch; HandlerDispatchStart sets the seat to the
            // dispatch's id.
            for (int i = 0; i < packet.idcards.Count; i++)
                Global.character_.GetCard(packet.idcards[i]).dispatch_seat = 0;
            Global.character_.dispatchs[(byte)packet.dispatch.id] = new Database.Dispatch(packet.dispatch);
        }
    }
}
