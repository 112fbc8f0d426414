/*
 * Rebuilds the character's strategy books from the server's full list. Each entry becomes a
 * Database.StrategyBook keyed by its own id.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerNewStrategySystem : HandlerT<SCNewStrategySystem_0x706>
    {
        public HandlerNewStrategySystem()
            : base(0x706)
        {

        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCNewStrategySystem_0x706 packet = pktObj as SCNewStrategySystem_0x706;

            // Clearing first drops any book the server no longer sends, so the map ends up holding
            // exactly this packet's books.
            Global.character_.strategyBooks.Clear();
            for (int i = 0; i < packet.strategy_books.Count; i++)
            {
                Database.StrategyBook temp = new Database.StrategyBook(packet.strategy_books[i]);
                Global.character_.strategyBooks[temp.id] = temp;
            }
        }
    }
}
