/*
 * Applies a strategy-book tier rank-up reply (message 0x703): on result 1 it removes each consumed
 * item, then replaces the book in strategyBooks with a new StrategyBook built from the server's
 * copy.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerStrategyBookTierRankUp : HandlerT<SCStrategyBookTierRankUp_0x703>
    {
        public HandlerStrategyBookTierRankUp()
            : base(0x703)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCStrategyBookTierRankUp_0x703 packet = pktObj as SCStrategyBookTierRankUp_0x703;
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.consumes.Count; i++)
            {
                Global.character_.remBonus((byte)packet.consumes[i].type, packet.consumes[i].param0, packet.consumes[i].count);
            }
            // The book is replaced by a fresh object under book.id, or added if that id is new.
            Database.StrategyBook book = new Database.StrategyBook(packet.strategy_book);
            Global.character_.strategyBooks[book.id] = book;
        }
    }
}
