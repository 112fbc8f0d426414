/*
 * Applies a strategy unlock reply (message 0x701): on result 1 it removes the consumed items and
 * stores the new Strategy under its id. It then has every card refresh its strategy status.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerStrategyUnlock : HandlerT<SCStrategyUnlock_0x701>
    {
        public HandlerStrategyUnlock()
            : base(0x701)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCStrategyUnlock_0x701 packet = pktObj as SCStrategyUnlock_0x701;
            // A card's strategy slot turns active once the player owns the strategy.
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.consumes.Count; i++)
            {
                Global.character_.remBonus((byte)packet.consumes[i].type, packet.consumes[i].param0, packet.consumes[i].count);
            }
            Global.character_.strategys[packet.strategy.idstrategy] = new Database.Strategy(packet.strategy);
            // The refresh runs after the store so that each card can see the newly owned strategy;
            // all cards are refreshed, not only those that use it.
            foreach (Database.Card card in Global.character_.cards.Values)
            {
                card.updateAllStrategyStatus();
            }
        }
    }
}
