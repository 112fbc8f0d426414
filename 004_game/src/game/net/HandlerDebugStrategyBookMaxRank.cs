using System;
using game.net.data.StoC;

namespace game.net
{
    /// <summary>
    /// When the result is 1, builds each strategy book from the debug reply and stores it under its
    /// id, replacing any earlier copy.
    /// </summary>
    public class HandlerDebugStrategyBookMaxRank : HandlerT<SCDebugStrategyBookMaxRank_0x709>
    {
        public HandlerDebugStrategyBookMaxRank()
            : base(0x709)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugStrategyBookMaxRank_0x709 packet = pktObj as SCDebugStrategyBookMaxRank_0x709;
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.strategy_books.Count; i++)
            {
                Database.StrategyBook book = new Database.StrategyBook(packet.strategy_books[i]);
                // The key is read from the built book, not the raw record, so it always matches
                // book.id.
                Global.character_.strategyBooks[book.id] = book;
            }
        }
    }
}
