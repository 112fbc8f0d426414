/*
 * Refreshes the character's gold balances, first-charge flag and pay value after a charge. When
 * the reply names an event bonus, the matching bonus's count is updated too.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCharge : HandlerT<SCCharge_0x09>
    {
        public HandlerCharge()
            : base(0x09)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCharge_0x09 packet = pktObj as SCCharge_0x09;
            // Balances are overwritten with the server's totals, not adjusted; gold_dmm goes into
            // gold_torvatra.
            Global.character_.gold = (ConfusionMemoryInt32)packet.gold;
            Global.character_.gold_bind = (ConfusionMemoryInt32)packet.gold_bind;
            Global.character_.gold_torvatra = (ConfusionMemoryInt32)packet.gold_dmm;
            Global.character_.charge_first = packet.charge_first;
            Global.character_.PAY = packet.pay;
            // The bonus counts one more use of a top-up event's charge bonus.
            if (packet.bonus != null && Global.gold_events.ContainsKey(packet.bonus.event_id) && Global.gold_events[packet.bonus.event_id].bonuses.ContainsKey(packet.bonus.charge_id))
                Global.gold_events[packet.bonus.event_id].bonuses[packet.bonus.charge_id].count = packet.bonus.count;
        }
    }
}
