/*
 * Applies a strategy-book tier unlock reply (message 0x702) the same way as the rank-up handler:
 * on result 1 it removes each consumed item, then stores a new StrategyBook from the reply.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerStrategyBookTierUnlock : HandlerT<SCStrategyBookTierUnlock_0x702>
    {
        public HandlerStrategyBookTierUnlock()
            : base(0x702)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCStrategyBookTierUnlock_0x702 packet = pktObj as SCStrategyBookTierUnlock_0x702;
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.consumes.Count; i++)
            {
                Global.character_.remBonus((byte)packet.consumes[i].type, packet.consumes[i].param0, packet.consumes[i].count);
            }
            // The entry under book.id is overwritten with a new object, or added if the id is new.
            Database.StrategyBook book = new Database.StrategyBook(packet.strategy_book);
            Global.character_.strategyBooks[book.id] = book;
        }
    }
}
