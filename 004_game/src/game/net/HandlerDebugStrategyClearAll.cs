/*
 * When the result is 1, wipes every strategy and strategy book the character owns and empties each
 * card's strategy slots.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugStrategyClearAll : HandlerT<SCDebugStrategyClearAll_0x708>
    {
        public HandlerDebugStrategyClearAll()
            : base(0x708)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugStrategyClearAll_0x708 packet = pktObj as SCDebugStrategyClearAll_0x708;
            if (packet.result != 1)
                return;
            Global.character_.strategys.Clear();
            Global.character_.strategyBooks.Clear();
            foreach (Database.Card card in Global.character_.cards.Values)
            {
                card.m_strategys.Clear();
                // The status is recomputed after the slots are emptied; otherwise each card's
                // status would still reflect the removed strategies.
                card.updateAllStrategyStatus();
            }
        }
    }
}
