using System;
using game.net.data.StoC;

namespace game.net
{
    public class HandlerCardStrategyUnlock : HandlerT<SCCardStrategyUnlock_0x704>
    {
        public HandlerCardStrategyUnlock()
            : base(0x704)
        {
        }

        public override void process(Object pktObj)
        {
            if (pktObj == null)
                return;
            SCCardStrategyUnlock_0x704 packet = pktObj as SCCardStrategyUnlock_0x704;
            // The card's slot holds the strategy now; remake() recomputes the card's strategy data (and the
            // extra specs) as its constructor does. CardUI shows it on top.
            if (packet.result != 1)
                return;
            for (int i = 0; i < packet.consumes.Count; i++)
            {
                Global.character_.remBonus((byte)packet.consumes[i].type, packet.consumes[i].param0, packet.consumes[i].count);
            }
            Database.Card card = Global.character_.GetCard(packet.strategy.idcard);
            if (card == null)
                return;
            card.m_strategys[packet.strategy.idslot] = new Database.CardStrategy(packet.strategy);
            if (packet.extraSpecUnlocked)
                card.strategy_extra_specs = (byte)packet.strategy_extra_specs;
            card.remake();
        }
    }
}
