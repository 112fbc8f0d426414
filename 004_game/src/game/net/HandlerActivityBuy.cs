/*
 * Applies a bought activity entry: on success it copies the new count and buy_count onto the
 * character's activity, takes the cost, then refreshes the shared Activity.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerActivityBuy : HandlerT<SCActivityBuy_0x13A>
    {
        public HandlerActivityBuy()
            : base(0x13A)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCActivityBuy_0x13A packet = pktObj as SCActivityBuy_0x13A;
            if (packet.result != 1)
                return;
            Database.CharacterActivity activity = Global.character_.getActivity(packet.idactivity);
            // An activity the character does not hold is not created here; the cost is still
            // removed and the shared copy still refreshed.
            if (activity != null)
            {
                activity.count = packet.count;
                activity.buy_count = packet.buy_count;
            }
            if (packet.consume != null)
                Global.character_.remBonus((byte)packet.consume.type, packet.consume.param0, packet.consume.count);
            // Copies the new counts onto the shared Activity the screens show.
            Global.getActivity(packet.idactivity);
        }
    }
}
