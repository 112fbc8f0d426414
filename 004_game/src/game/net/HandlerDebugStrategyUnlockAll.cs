/*
 * Applies a debug unlock of all strategies when the result is 1. Strategies and strategy books are
 * stored by id, then each card strategy goes into its card's slot, and finally every card
 * recomputes its strategy status.
 */
using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerDebugStrategyUnlockAll : HandlerT<SCDebugStrategyUnlockAll_0x707>
    {
        public HandlerDebugStrategyUnlockAll()
            : base(0x707)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCDebugStrategyUnlockAll_0x707 packet = pktObj as SCDebugStrategyUnlockAll_0x707;
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.strategys.Count; i++)
            {
                Global.character_.strategys[packet.strategys[i].idstrategy] = new Database.Strategy(packet.strategys[i]);
            }
            for (int i = 0; i < packet.strategy_books.Count; i++)
            {
                Database.StrategyBook book = new Database.StrategyBook(packet.strategy_books[i]);
                Global.character_.strategyBooks[book.id] = book;
            }
            // A card strategy for a card the character does not own is skipped; no card is created
            // for it.
            for (int i = 0; i < packet.card_strategys.Count; i++)
            {
                Database.Card card = Global.character_.GetCard(packet.card_strategys[i].idcard);
                if (card != null)
                    card.m_strategys[packet.card_strategys[i].idslot] = new Database.CardStrategy(packet.card_strategys[i]);
            }
            // The status pass covers all cards, not only the ones changed. It runs only after all
            // three lists are in, so each card works from the full set.
            foreach (Database.Card card in Global.character_.cards.Values)
            {
                card.updateAllStrategyStatus();
            }
        }
    }
}
