using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDispatchStart : HandlerT<SCDispatchStart_0x23B>
    {
        public HandlerDispatchStart()
            : base(0x23B)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDispatchStart_0x23B packet = pktObj as SCDispatchStart_0x23B;
            // The cards take their seat before the Dispatch gathers them; the activity counts one run and
            // rem_ap is the stamina spent. TrainingUI shows the seat on top.
            if (packet.result != 1 || packet.dispatch == null)
                return;
            for (int i = 0; i < packet.idcards.Count; i++)
            {
                Database.Card card = Global.character_.GetCard(packet.idcards[i]);
                if (card != null)
                    card.dispatch_seat = (byte)packet.dispatch.id;
            }
            Global.character_.dispatchs[(byte)packet.dispatch.id] = new Database.Dispatch(packet.dispatch);
            if (packet.idactivity != 0)
            {
                Database.CharacterActivity activity = Global.character_.getActivity(packet.idactivity);
                if (activity != null)
                    activity.count--;
            }
            Global.character_.remBonus((byte)3, 0, (int)packet.rem_ap);
        }
    }
}
