/*
 * Stores the charge version and merges the reply's gold events into the global table.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerChargeEnter : HandlerT<SCChargeEnter_0x158>
    {
        public HandlerChargeEnter()
            : base(0x158)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCChargeEnter_0x158 packet = pktObj as SCChargeEnter_0x158;
            // The top-up events; ChargeUI shows them on top.
            if (packet.result != 1)
                return;
            Global.charge_version = packet.charge_version;
            for (int i = 0; i < packet.gold_event.Count; i++)
            {
                // Known events are re-initialised in place, so existing references to them stay
                // valid; new events are created. Events missing from the reply are left as they
                // were.
                if (Global.gold_events.ContainsKey(packet.gold_event[i].id))
                    Global.gold_events[packet.gold_event[i].id].init(packet.gold_event[i]);
                else
                    Global.gold_events[packet.gold_event[i].id] = new Database.GoldEvent(packet.gold_event[i]);
            }
        }
    }
}
